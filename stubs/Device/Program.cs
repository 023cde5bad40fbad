// Stand-in for the phone or tablet: installs the app, starts its launcher activity on a screen of the given
// width, height (px) and density, and reads standard input a line at a time: a view id taps that view,
// a blank line shows the screen, the end of input leaves the app.
using System;
using System.Globalization;
using System.Reflection;
using Android.Util;
using StandIn;

string Arg(int i, string standard) => args.Length > i ? args[i] : standard;

var app = new Launcher(Assembly.Load("MathieHole_free_2"), new DisplayMetrics
{
	WidthPixels = int.Parse(Arg(0, "1280")),
	HeightPixels = int.Parse(Arg(1, "800")),
	Density = float.Parse(Arg(2, "1"), CultureInfo.InvariantCulture),
});
Console.WriteLine(app.Screen());
for (var line = Console.ReadLine(); line != null; line = Console.ReadLine())
	Console.WriteLine(line.Trim() == "" ? app.Screen() : app.Tap(line.Trim()));
Console.WriteLine(app.Leave());
