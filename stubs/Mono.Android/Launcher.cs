// Stand-in for the device's side of Android, shared by the console device (stubs/Device) and the tests:
// it starts the app's launcher activity on a UI thread of its own, taps views, shows the screen, leaves the app.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content.Res;
using Android.Util;
using Android.Views;

namespace StandIn
{
	public sealed class Launcher
	{
		readonly UiThread ui = new UiThread();
		readonly Activity activity;

		/// <summary>Creates the activity marked [Activity(MainLauncher = true)] on the UI thread, then calls OnCreate and OnResume.
		/// As on a phone, the app's personal folder (here the user's documents folder) exists before it starts.</summary>
		public Launcher(Assembly app, DisplayMetrics display)
		{
			Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create);
			var main = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			activity = ui.Run(() =>
			{
				var created = (Activity)Activator.CreateInstance(main);
				created.Resources = new Resources(app, display);
				created.OnCreate(null);
				// OnStart is not called here, unlike Android, which calls OnStart between OnCreate
				// and OnResume.
				created.OnResume();
				return created;
			});
		}

		/// <summary>Taps the view with that id name where it is shown, and gives the screen after it.</summary>
		public string Tap(string idName) => ui.Run(() =>
		{
			var view = Shown(activity.Content).LastOrDefault(v => v.Id != 0 && activity.Resources.EntryName(v.Id, "id") == idName);
			if (view == null)
				return idName + " is not on the screen";
			view.PerformClick();
			return Show();
		});

		/// <summary>Each visible view in order (id name, background drawable, text), then the sounds playing.</summary>
		public string Screen() => ui.Run(Show);

		/// <summary>The sounds of the media players that the app holds and has not released, in the order it created them.</summary>
		public string Players() => ui.Run(() => string.Join(" ", activity.Players.Select(p => p.Name)));

		/// <summary>Leaves the app: OnPause, OnDestroy; gives the screen after each, and the UI thread then runs nothing more.</summary>
		public string Leave()
		{
			var screens = ui.Run(() =>
			{
				activity.OnPause();
				var paused = Show();
				// OnStop is skipped here; Android calls OnStop between OnPause and OnDestroy.
				activity.OnDestroy();
				return paused + "\n\n" + Show();
			});
			ui.Quit();
			return screens;
		}

		string Show()
		{
			var lines = Shown(activity.Content).Select(v => v.Describe()).ToList();
			var playing = activity.Players.Where(p => p.IsPlaying).ToList();
			lines.Add("sounds playing: " + (playing.Count > 0 ? string.Join(" ", playing.Select(p => p.Name)) : "none"));
			// a sound that does not loop has played once it was heard
			playing.Where(p => !p.Looping).ToList().ForEach(p => p.Stop());
			return string.Join("\n", lines);
		}

		static IEnumerable<View> Shown(View view) =>
			view.Visibility != ViewStates.Visible ? Enumerable.Empty<View>()
				: new[] { view }.Concat((view as ViewGroup)?.Children.ToList().SelectMany(Shown) ?? Enumerable.Empty<View>());

		/// <summary>One thread that runs posted work in order, as Android's main looper: await continuations come back here.</summary>
		sealed class UiThread : SynchronizationContext
		{
			readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
			volatile bool quit;
			Exception crash;

			public UiThread()
			{
				new Thread(() =>
				{
					SetSynchronizationContext(this);
					foreach (var work in queue.GetConsumingEnumerable())
					{
						try
						{
							if (!quit)
								work();
						}
						catch (Exception e)
						{
							crash ??= e;
						}
					}
				}) { IsBackground = true, Name = "main" }.Start();
			}

			public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));

			public void Quit() => quit = true;

			/// <summary>Runs the work on this thread and waits for it; a crash of the app's posted work is reported here.</summary>
			public T Run<T>(Func<T> work)
			{
				if (quit)
					throw new InvalidOperationException("The app has left");
				var done = new TaskCompletionSource<T>();
				queue.Add(() =>
				{
					try
					{
						done.SetResult(work());
					}
					catch (Exception e)
					{
						done.SetException(e);
					}
				});
				var result = done.Task.GetAwaiter().GetResult();
				return crash == null ? result : throw new InvalidOperationException("The app crashed", crash);
			}
		}
	}
}
