/*
 * Runs a landscape arithmetic game with two modes: in one, moles pop up carrying candidate answers
 * to a shown task; in the other, three answer buttons race a flag countdown, and each right or
 * timed-out answer moves one of two racing moles. OnCreate picks a layout by width in dp, derives
 * scale factors, loads saved state, wires every click handler and shows the start menu. A level
 * button stores its value in b and starts RunGame or RunGame2. Both are async loops that share a,
 * b, sum, the score counters and the ibRight and ibCancel flags with the handlers. After 20
 * answers a medal is awarded and SetStartview saves state.
 */
using Android.App;
using Android.Widget;
using Android.OS;
using Android.Gms.Ads;
using Java.Util;
using Android.Graphics;
using Java.Lang;
using System.Threading.Tasks;
using Android.Views;
using Android.Content.PM;
using Android.Media;
using Android.Content;
using System;
using System.IO;




namespace mathie_the_mole
{
	/// <summary>
	/// Registers the activity as the launcher entry and locks it to landscape, so the pixel metrics
	/// read in OnCreate are landscape ones.
	/// </summary>
	[Activity (Icon = "@drawable/icon", MainLauncher = true, ScreenOrientation = Android.Content.PM.ScreenOrientation.Landscape)]



	public class MainActivity : Activity
	{
		/// <summary>
		/// Banner loaded at the end of OnCreate; OnPause and OnDestroy pause and destroy it when it
		/// is not null.
		/// </summary>
		protected AdView mAdView;
		/// <summary>
		/// Ads listener subclass that keeps the activity passed to its constructor in the field
		/// that.
		/// </summary>
		private class AdListener : Android.Gms.Ads.AdListener
		{
            MainActivity that;

            public AdListener(MainActivity t)
            {
                that = t;
            }
        }

		/// <summary>
		/// Counts how many times SetStartview has run; it starts at 0 and is raised by one on each
		/// call.
		/// </summary>
		int adCounter = 0;

        // MediaPlayer for click sound and background music
        private MediaPlayer myClick;
        /// <summary>
        /// Looping background music. SetStartview builds a new player each time through
        /// mySongCreate, and OnPause, the level chooser, the settings page and the info pages stop
        /// it.
        /// </summary>
        private MediaPlayer mySong;


        #region TextViews, Buttons, ImageViews, ImageButtons

        // myTitle : TextView
        private TextView myTitle;

        // Buttons
        private Button myProgress;
        /// <summary>
        /// Large text panel used for level intros, the low-score message and info pages; RunGame,
        /// RunGame2 and showinfo bring it to the front over myInfobox.
        /// </summary>
        private Button myTextAbout;
        /// <summary>
        /// Backdrop shown behind myTextAbout and the chooser panels; overlays make it visible and
        /// SetLvlBtInvisible hides it again.
        /// </summary>
        private Button myInfobox;
        /// <summary>
        /// Small top-left button that opens the info page with the build version filled in.
        /// </summary>
        private Button aboutbt;

        // Layout
        private RelativeLayout myGrid;

        // moles : Buttons
        private Button mole1, mole_1, mole_2, mole2, mole3, mole_3, mole4, mole_4, mole5, mole_5;

        // ImageViews
        private ImageView mole_12, mole_22, mole_32, mole_42, mole_52;

        // ImageButtons
        private ImageButton startbt_, startbt2_, chooseAgamebt_;

        // strings for level name and number
        private string lvlNumber = "";

        // strings for calculation kind
        private string levelBtArt = "Multiplication";
        /// <summary>
        /// Operation symbol, one of +, -, x or :. newCal, setSum, getColor and the task text all
        /// switch on it, it is saved in slot 5, and SetStartview turns any other value into +.
        /// </summary>
        private string sCalcArt = "x";

        // string for user name id
        private string sName = "";
        /// <summary>
        /// Language code, EN or DE; every localized text is picked by comparing against these two
        /// literals, so any other value leaves texts as they are.
        /// </summary>
        private string sLanguage = "";
        /// <summary>
        /// Holds the sound button's displayed text rather than a flag; sound counts as on only when
        /// it equals Sound ON or Sound AN, so every playback check compares this text.
        /// </summary>
        private string sSound = "";
        /// <summary>
        /// Seven save slots in file order: name, gold, silver, bronze, language, operation, sound.
        /// OnCreate replaces the array with the split file contents, so its length then follows the
        /// file.
        /// </summary>
        private string[] myData = new string[7];

        // old Buttons
        private Button closebt, cancelbt, lvlbtOK, lvlbtNOK, lvlbt1, lvlbt2, lvlbt3, lvlbt4, lvlbt5, lvlbt6;
        /// <summary>
        /// lvlbt7 to lvlbt10 finish the ten-button level grid; LevelBtGame21 to 23 hold the three
        /// answer choices of the race mode, placed and labelled by setSumButtons.
        /// </summary>
        private Button lvlbt7, lvlbt8, lvlbt9, lvlbt10, LevelBtGame21, LevelBtGame22, LevelBtGame23;
        /// <summary>
        /// btFlag1 to 3 form the race countdown, hidden one per tick; btraceMole1 is moved by right
        /// answers and btraceMole2 by timeouts.
        /// </summary>
        private Button btFlag1, btFlag2, btFlag3, btraceMole1, btraceMole2;
        /// <summary>
        /// lvlbtCalc shows the current task; myPokal and myPokalText show the medal image and text
        /// after a level.
        /// </summary>
        private Button lvlbtCalc, lvlStartText, levelBtName, myPokal, myPokalText;
        /// <summary>
        /// The four chooseCalcKind buttons set sCalcArt on the settings page.
        /// </summary>
        private Button mySettings, chooseCalcKindPlus, chooseCalcKindMinus, chooseCalcKindMult, chooseCalcKindDiv;
        /// <summary>
        /// Medal buttons whose texts are the counts iGold, iSilver and iBronze.
        /// </summary>
        private Button starGold, starSilver, starBronze;
        /// <summary>
        /// Medal counts read from and written to the save file; showLevelResult adds at most one
        /// per finished level.
        /// </summary>
        private int iGold, iSilver, iBronze;
        /// <summary>
        /// Selected mode: 1 makes a level button run RunGame, 2 makes it run RunGame2; the two
        /// start buttons switch it.
        /// </summary>
        private int iGame = 1;

        // Objects
        Java.Util.Random rnd = new Java.Util.Random();

        // old vars
        int levelrun;
        /// <summary>
        /// ibCancel is 1 after the cancel button is tapped; ibRight is 1 after a right answer until
        /// the running loop shows the result and clears it.
        /// </summary>
        int ibCancel, ibRight;
        /// <summary>
        /// a and b are the task operands and maxwert the chosen level value; maxwert keeps that
        /// value because newCal overwrites b for + and -.
        /// </summary>
        int a, b, maxwert;
        /// <summary>
        /// Expected answer of the current task, compared with the tapped value in checkMole and
        /// checkSumG2.
        /// </summary>
        int sum;
        /// <summary>
        /// Hole picked by animateMoles and the one picked the time before; a repeated pick pops
        /// nothing.
        /// </summary>
        int hole, holeold;
        /// <summary>
        /// Random draw used inside the animations; a value of 1 shows the right answer.
        /// </summary>
        int atmp;
        /// <summary>
        /// iProgress counts answered tasks toward 20, iRight and iWrong are the score, and
        /// iShowRight counts pops since a mole last showed the right answer.
        /// </summary>
        int iProgress, iRight, iWrong, iShowRight;
        /// <summary>
        /// faktorHeightDP and faktorWidthDP scale view sizes, faktorXDP and faktorYDP scale
        /// margins; all four stay 1 until OnCreate sets them.
        /// </summary>
        decimal faktorHeightDP = 1;
        decimal faktorWidthDP = 1;
        decimal faktorXDP = 1;
        decimal faktorYDP = 1;
        /// <summary>
        /// Screen size in device pixels and in dp, read once in OnCreate and used by all placement
        /// math.
        /// </summary>
        decimal widthInDP, heightInDP, widthInPX, heightInPX;
        /// <summary>
        /// Counts consecutive taps on the first start button; the second tap in a row opens the
        /// level chooser.
        /// </summary>
        int iStartclick = 0;
		/// <summary>
		/// Same count for the second start button, whose second tap in a row opens an info page.
		/// </summary>
		int iStartclick2 = 0;

        // new Buttons
        private Button myOK, btToggleSound, btChangeLanguage;
		#endregion

		#region Create Screen
		/// <summary>
		/// Builds the screen in a fixed order: layout, scale factors, view lookup, saved state,
		/// defaults, handlers, positions, ad and start view; each later step reads values set by
		/// earlier ones.
		/// </summary>
		protected override void OnCreate (Bundle bundle)
		{

			base.OnCreate (bundle);
           
			// Must come before SetContentView, as Android only accepts window features before
			// content is set.
			RequestWindowFeature(WindowFeatures.NoTitle);



            // Converts the pixel size to dp by dividing by the density; a 1920 by 1080 screen at
            // density 3 gives 640 dp wide.
            Android.Util.DisplayMetrics metrics = Resources.DisplayMetrics;
            widthInPX = metrics.WidthPixels;
            heightInPX = metrics.HeightPixels;
            widthInDP = ConvPx2Dp(widthInPX);
            heightInDP = ConvPx2Dp(heightInPX);

            // The three width ranges cover every value: up to 800 dp uses the small layout, above
            // 800 and below 1280 the medium one, 1280 and above the large one.
            if (widthInDP <= 800)
            SetContentView (Resource.Layout.SmallScreen);
			
            if (widthInDP > 800 & widthInDP < 1280)
            SetContentView(Resource.Layout.MediumScreen);

            if (widthInDP >= 1280)
            SetContentView(Resource.Layout.LargeScreen);

            // wiegt den Faktor der Bildschirmverzerrung
            faktorWidthDP = widthInPX / 1196;
            // faktorWidthDP is the width over 1196 px and faktorXDP a damped form of it: 1920 px
            // gives 1.605 and so 1 + 1.605 / 30 = 1.054, while 960 px gives 0.803 and so 1 - 0.803
            // / 20 = 0.960; exactly 1196 px leaves it at 1.
            if (faktorWidthDP < 1)
                faktorXDP = 1 - (faktorWidthDP / 20);
            if (faktorWidthDP > 1)
                faktorXDP = 1 + faktorWidthDP / 30;

            // Same for height against 768 px: 1080 px gives 1.406 and faktorYDP 1.047, 720 px
            // gives 0.9375 and faktorYDP 0.953.
            faktorHeightDP = heightInPX / 768;
            if (faktorHeightDP < 1)
                faktorYDP = 1 -  (faktorHeightDP / 20);
            if (faktorHeightDP > 1)
                faktorYDP = 1 + faktorHeightDP / 30;

            // Must follow SetContentView, because the lookups search the layout just set, and must
            // precede every use of the view fields.
            FindScreenObjects();

            //Laden der Daten aus dem Speicher
            try
            {
                // Reads the save file and splits it on ';'. A missing file, too few fields or a
                // non-numeric count throws into the empty catch, so fields read before the failure
                // keep their loaded values and the rest keep their defaults; Convert.ToInt16 also
                // throws for counts above 32767.
                myData = LoadData("mathiedata.txt").Split(';');
                sName = myData[0];                  // Benutzername
                iGold = System.Convert.ToInt16(myData[1]);      // Anzahl Gold Sterne
                iSilver = System.Convert.ToInt16(myData[2]);    // Anzahl Silber Sterne
                iBronze = System.Convert.ToInt16(myData[3]);    // Anzahl Bronze Sterne
                sLanguage = myData[4];  // ausgewählte Sprache
                sCalcArt = myData[5];   // Rechenart
               sSound = myData[6];// Sound an / aus
            }
            catch (System.Exception)
            {
                
              
            }
			// Medal counts are drawn in dark gray.
			starGold.SetTextColor(Color.DarkGray);
			starSilver.SetTextColor(Color.DarkGray);
			starBronze.SetTextColor(Color.DarkGray);

            // Fills values a missing or partial file left empty; a first start gets EN, x and
            // Sound ON.
            if (sLanguage == "")
            {
                sLanguage = "EN";
            }
            if (sCalcArt == "")
			{
				sCalcArt = "x";
			}
            if (sSound == "")
            {
                sSound = "Sound ON";
            }
            

            // Cleared here; getColor later writes level color names into it.
            myTitle.Text = "";

            // Click sound player, built once and restarted with Start on each click.
            myClick = myClickCreate(this);

			// Handlers are attached only here; attaching them again would run each twice, since +=
			// adds another delegate.
			AddButtonClickedEvents();
			// Banner der Hersteller im Startscreen positionieren
			setButtonPos(this.myTextAbout, (widthInPX / 2) - (this.myTextAbout.LayoutParameters.Width / 2), (35 * heightInPX / 100), 600, 600, 0, "");

			// Maulwürfe ausblenden
			setMolesInvisible();

			// zeigt beim Start, dass der start Button ausgewählt ist
			iGame = 1;

			// Set before initializeObjects, because setButtonPos always overwrites Text and that
			// call passes these current texts back in.
			btToggleSound.Text = sSound;
			btChangeLanguage.Text = sLanguage;

			// Gives every view its scaled size; the start view reads LayoutParameters.Width and
			// Height to center buttons, so this has to come first.
			initializeObjects();

			// Buttons für Sound und Language aktuallisieren
			setToggleButtons();

			//Banner der Werbung im Startscreen positionieren
			mAdView = FindViewById<AdView>(Resource.Id.adView);
			// Builds a default ad request and loads it into the banner of the chosen layout.
			AdRequest adRequest = new AdRequest.Builder().Build();
			mAdView.LoadAd(adRequest);

			// Shows the menu, starts music when allowed and writes the save file right away.
			SetStartview();
		}

		/// <summary>
		/// Pauses the banner and stops the music; any exception from Stop is swallowed, so it does
		/// not escape OnPause.
		/// </summary>
		protected override void OnPause()
		{
			base.OnPause();
			if (mAdView != null)
			{
				mAdView.Pause();
			}

			// Hintergrundmusik ausschalten
			try
			{
				mySong.Stop();
			}
            catch (System.Exception)
            {
                
            }

        }

       

        /// <summary>
        /// Only calls the base; music is not restarted here but on the next SetStartview.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
        }


        /// <summary>
        /// Destroys the banner when present.
        /// </summary>
        protected override void OnDestroy()
        {
            base.OnDestroy();
            if (mAdView != null)
            {
                mAdView.Destroy();
            }
        }
		#endregion

		#region konvert Device Pixel to DP
		/// <summary>
		/// Konvertiert die Bildschirmkoordinaten in dp
		/// </summary>
		/// <param name="pxValue">PX value.</param>
		private decimal ConvPx2Dp(decimal pxValue)
		{
			// Divides pixels by the display density; 1920 px at density 2 gives 960 dp.
			return pxValue / (decimal)Resources.DisplayMetrics.Density;
		}
        #endregion

        #region where the game works
        /// <summary>
        /// Mole mode. After a 3 s intro it ticks every 500 ms; every third tick either shows the
        /// solved task and draws a new one, when checkMole set ibRight, or redraws the open task
        /// and pops a mole. It ends after 20 answers or a cancel, shows the medal unless cancelled,
        /// and returns to the menu. As an async void method started from a click, it resumes on the
        /// UI thread after each await, so handlers change the shared fields only between those
        /// points.
        /// </summary>
        private async void RunGame()
		{

			int buttonBackground = Resource.Drawable.myButtonBackground;
			// getColor maps the level value b to a background and, as a side effect, writes the
			// level color name into myTitle, which the next steps read as the level name.
			buttonBackground = getColor(b);

			// Kept apart from b because newCal for + and - replaces b with a random operand each
			// task.
			maxwert = b;

			lvlNumber = myTitle.Text;
			// Scores and flags are reset so a cancel or a right answer from an earlier run cannot
			// end or score this one.
			iRight = 0;
			ibRight = 0;
			ibCancel = 0;
			iWrong = 0;
			iShowRight = 0;

			// Hides the level grid but also shows name line, chooser and medals, which are hidden
			// again a few steps below.
			SetLvlBtInvisible();

            // Uses the same 800 dp border as the layout choice in OnCreate.
            if (widthInDP <= 800)
            myGrid.SetBackgroundResource(Resource.Drawable.mathiespiel2pngklein);
            if (widthInDP > 800)
            myGrid.SetBackgroundResource(Resource.Drawable.mathiespiel2png);

            chooseAgamebt_.Visibility = ViewStates.Invisible;
            startbt_.Visibility = ViewStates.Invisible;
            startbt2_.Visibility = ViewStates.Invisible;
            mySettings.Visibility = ViewStates.Invisible;
            btToggleSound.Visibility = ViewStates.Invisible;
            btChangeLanguage.Visibility = ViewStates.Invisible;
            aboutbt.Visibility = ViewStates.Invisible;

			// Anzeigetext einblenden
			myInfobox.Visibility = ViewStates.Visible;
			myTextAbout.Visibility = ViewStates.Visible;
            // Intro text in the current language; the append that follows runs for either language
            // and adds a space, the level name and an exclamation mark.
            if (sLanguage == "EN")
                myTextAbout.SetText(Resource.String.lvl_titel);
            if (sLanguage == "DE")
                myTextAbout.SetText(Resource.String.lvl_titelDE);
                myTextAbout.Text += (" " + lvlNumber + "!");
			myTextAbout.TextAlignment = TextAlignment.Center;
			myTextAbout.BringToFront();

			// Anzeige vor dem Start zurücksetzen
			myTitle.Text = "";

			// Level-Bezeichnung und Rechenart ausblenden
			this.levelBtName.Visibility = ViewStates.Invisible;
			this.chooseAgamebt_.Visibility = ViewStates.Invisible;
			this.starGold.Visibility = ViewStates.Invisible;
			this.starSilver.Visibility = ViewStates.Invisible;
			this.starBronze.Visibility = ViewStates.Invisible;
			
			// 3 Sekunden Anzeige warten
			await Task.Delay(3000);

            // Cancel Button anzeigen
            setButtonPos(cancelbt, (95 * widthInPX / 100) - this.cancelbt.LayoutParameters.Width, 15, 100, 100, Resource.Drawable.myRedButton, "X");

            // Anzeige mit titel ausblenden
            this.myInfobox.Visibility = ViewStates.Invisible;
			// Intro over; the cancel button placed just before ends the loop through levelrun and
			// ibCancel.
			this.myTextAbout.Visibility = ViewStates.Invisible;

			
            // Hauptspiel beginnt
            int count = 1;
			// Counters restart for the run; checkMole later rewrites the progress text as n/20.
			iProgress = 0;
			myProgress.Text = "0/20: ";

			levelrun = 1;
			this.lvlbtNOK.Visibility = ViewStates.Visible;
			this.lvlbtOK.Visibility = ViewStates.Visible;
			this.myProgress.Visibility = ViewStates.Visible;

			// Shows the five holes and the first unanswered task, centered horizontally and 22 %
			// down.
			if (ibCancel == 0)
			{
				SetMolesVisible();
				newCal(sCalcArt, maxwert);
				setLevelCalc(this.lvlbtCalc, a.ToString(), b.ToString(), widthInPX / 2 - (lvlbtCalc.LayoutParameters.Width / 2), 22 * heightInPX / 100, 280, 120, buttonBackground, sCalcArt, false);
			}
			// Runs until levelrun is 0, set either by the cancel handler or by the progress check
			// at the end of each pass.
			while (levelrun == 1)
			{
				
				// After a cancel the wait is skipped, so the loop reaches its exit check without
				// delay.
				if (ibCancel == 0)
				{
					await Task.Delay(500);
				}

				
                // count goes 1, 2, 3, then resets to 0 and is raised to 1, so this branch runs
                // every third tick, about every 1.5 s.
                if (count == 3)
                {
                    // Right answer: show the task with its result first, then draw the next one;
                    // the order matters because newCal replaces a, b and sum.
                    if (ibRight == 1)
                    {
						if (ibCancel == 0)
						{
							setLevelCalc(this.lvlbtCalc, a.ToString(), b.ToString(), widthInPX / 2 - (lvlbtCalc.LayoutParameters.Width / 2), 22 * heightInPX / 100, 280, 120, buttonBackground, sCalcArt, true);
							newCal(sCalcArt,maxwert);
							// Consumed so the next action tick pops a mole again.
							ibRight = 0;
						}
                    }
                    else
                    {
                        
						if (ibCancel == 0)
						{
							// No right answer yet: redraw the open task with a question mark and
							// pop a mole; a wrong tap leaves the task unchanged.
							setLevelCalc(lvlbtCalc, a.ToString(), b.ToString(), widthInPX / 2 - (lvlbtCalc.LayoutParameters.Width / 2), 22 * heightInPX / 100, 280, 120, buttonBackground, sCalcArt, false);
							animateMoles();
						}
					}

                    count = 0;

                }
                count++;
				
				// checkMole raises iProgress on every counted tap, right or wrong, so 20 such taps
				// end the level.
				if (iProgress >= 20)
					levelrun = 0;
            }

            // Maulwürfe ausblenden
            this.setMolesInvisible();
			
			// Cancelled runs skip the medal and go straight back to the menu.
			if (ibCancel == 0)
			{
				await showLevelResult();
			}
			SetStartview();
		}
		/// <summary>
		/// Race mode. After the intro it ticks every second; a right answer from checkSumG2 moves
		/// btraceMole1 one step and loads a new task, while four ticks without one hide the three
		/// flags in turn, count a wrong answer and move btraceMole2. After 20 tasks the mole with
		/// the better score runs to the right edge and the medal is shown, unless the run was
		/// cancelled.
		/// </summary>
		private async void RunGame2()
		{


			int buttonBackground = Resource.Drawable.myButtonBackground;
			// Race start positions scaled by width; they are passed as margins, so setButtonPos
			// scales them again by faktorXDP. With faktorWidthDP 1.605, 100 becomes 160.
			int startPosX1 = (int)(100 * faktorWidthDP);
			int startPosX2 = (int)(130 * faktorWidthDP);
			// As in RunGame, getColor sets both the task background and the level name in myTitle,
			// which is read and cleared just below.
			buttonBackground = getColor(b);
			ibRight = 0;
			ibCancel = 0;

			// Copy of the level value, since newCal for + and - overwrites b.
			maxwert = b;

			lvlNumber = myTitle.Text;
			myTitle.Text = "";
			iRight = 0;
			iWrong = 0;

			SetLvlBtInvisible();

            if (widthInDP <= 800)
            myGrid.SetBackgroundResource(Resource.Drawable.mathie2klein);
            if (widthInDP > 800)
            myGrid.SetBackgroundResource(Resource.Drawable.mathie2);

            chooseAgamebt_.Visibility = ViewStates.Invisible;
            startbt_.Visibility = ViewStates.Invisible;
            startbt2_.Visibility = ViewStates.Invisible;
            mySettings.Visibility = ViewStates.Invisible;
            btToggleSound.Visibility = ViewStates.Invisible;
            btChangeLanguage.Visibility = ViewStates.Invisible;
            aboutbt.Visibility = ViewStates.Invisible;

            // Anzeigetext einblenden
            myInfobox.Visibility = ViewStates.Visible;
			myTextAbout.Visibility = ViewStates.Visible;
            if (sLanguage == "EN")
                myTextAbout.SetText(Resource.String.lvl_titel);
            if (sLanguage == "DE")
                myTextAbout.SetText(Resource.String.lvl_titelDE);
                myTextAbout.Text += (" " + lvlNumber + "!");
			myTextAbout.TextAlignment = TextAlignment.Center;
			myTextAbout.BringToFront();

			this.levelBtName.Visibility = ViewStates.Invisible;
			this.chooseAgamebt_.Visibility = ViewStates.Invisible;
			this.starGold.Visibility = ViewStates.Invisible;
			this.starSilver.Visibility = ViewStates.Invisible;
			this.starBronze.Visibility = ViewStates.Invisible;

			// 3 Sekunden Anzeige warten
			await Task.Delay(3000);

            // Cancel Button anzeigen
            setButtonPos(cancelbt, (95 * widthInPX / 100) - this.cancelbt.LayoutParameters.Width, 15, 100, 100, Resource.Drawable.myRedButton, "X");

            
            this.myInfobox.Visibility = ViewStates.Invisible;
			this.myTextAbout.Visibility = ViewStates.Invisible;


			int count = 1;
			iProgress = 0;

			myProgress.Text = "0/20: ";
			// Clears the intro text from the panel before it is reused.
			this.myTextAbout.Text = "";
			levelrun = 1;
			this.lvlbtNOK.Visibility = ViewStates.Visible;
			this.lvlbtOK.Visibility = ViewStates.Visible;
			this.myProgress.Visibility = ViewStates.Visible;


			// First task, then the three answer buttons built from it; setSumButtons needs the a,
			// b and sum that newCal has just set.
			newCal(sCalcArt, maxwert);
			setSumButtons();

			// Task box at the bottom left, 79 % down, the spot checkSumG2 also uses for the solved
			// version.
			setLevelCalc(lvlbtCalc, a.ToString(), b.ToString(), 10, 79 * heightInPX / 100, 280, 110, buttonBackground, sCalcArt, false);

			// Flags at fixed margins; setButtonPos still applies faktorXDP and faktorYDP to them.
			setButtonPos(btFlag1, 420, 180, 80, 80, 0, "");
			setButtonPos(btFlag2, 550, 180, 80, 80, 0, "");
			setButtonPos(btFlag3, 680, 180, 80, 80, 0, "");

			// Opponent first, then the player mole 30 px lower, both at 58 % of the height.
			setButtonPos(btraceMole2, startPosX2, 58 * heightInPX / 100, 150, 130, 0, "");
			setButtonPos(btraceMole1, startPosX1, 58 * heightInPX / 100 + 30, 150, 130, 0, "");
			while (levelrun == 1)
			{
				// One tick per second; the countdown below hides one flag per tick.
				await Task.Delay(1000);


				// ibRight is set by checkSumG2 after a right tap.
				if (ibRight == 1)
				{
					if (ibCancel == 0)
					{
						setLevelCalc(lvlbtCalc, a.ToString(), b.ToString(), 10, 79 * heightInPX / 100, 280, 110, buttonBackground, sCalcArt, true);

						this.LevelBtGame21.Visibility = ViewStates.Invisible;
						this.LevelBtGame22.Visibility = ViewStates.Invisible;
						this.LevelBtGame23.Visibility = ViewStates.Invisible;

						// Moves the player mole one step of 42 px, or 30 px on screens under 768
						// px high, and keeps the new position.
						startPosX1 = await moveRaceMole(startPosX1, startPosX2);
					}

					// Pause so the solved task stays readable before the next one appears.
					await Task.Delay(2000);

					if (ibCancel == 0)
					{
						newCal(sCalcArt,maxwert);
						setLevelCalc(lvlbtCalc, a.ToString(), b.ToString(), 10, 79 * heightInPX / 100, 280, 110, buttonBackground, sCalcArt, false);
						setSumButtons();
						ibRight = 0;

						this.btFlag3.Visibility = ViewStates.Visible;
						this.btFlag2.Visibility = ViewStates.Visible;
						this.btFlag1.Visibility = ViewStates.Visible;
						this.LevelBtGame21.Visibility = ViewStates.Visible;
						this.LevelBtGame22.Visibility = ViewStates.Visible;
						this.LevelBtGame23.Visibility = ViewStates.Visible;
						// Restarts the countdown; with the increment after the switch the next
						// tick sees 1.
						count = 0;
					}
				}
                else
                {                  
					// No right answer: redraw the open task with a question mark.
					setLevelCalc(lvlbtCalc, a.ToString(), b.ToString(), 10, 79 * heightInPX / 100, 280, 110, buttonBackground,sCalcArt,false);
				}
				// Traced from count 1, the ticks see 1, 2, 3, 4: 2 hides btFlag3, 3 hides btFlag2,
				// and 4 hides btFlag1 and times the task out, so each task lasts about four
				// seconds.
				switch (count)
				{
					case 2:
						this.btFlag3.Visibility = ViewStates.Invisible;
						break;
					case 3:
						this.btFlag2.Visibility = ViewStates.Invisible;
						break;
					case 4:
						this.btFlag1.Visibility = ViewStates.Invisible;
						count = 0;
						// A timeout counts as an answered, wrong task.
						iWrong++;
						iProgress++;
						myProgress.Text = iProgress.ToString() + "/20";
						this.lvlbtNOK.Text = iWrong.ToString();
						this.LevelBtGame23.Visibility = ViewStates.Invisible;
						this.LevelBtGame22.Visibility = ViewStates.Invisible;
						this.LevelBtGame21.Visibility = ViewStates.Invisible;

                        
                        // The opponent mole moves only while the run is not cancelled.
                        if (ibCancel == 0)
						startPosX2 = await moveRaceMole2(startPosX2, startPosX1);

						await Task.Delay(2000);


						// New task and choices after the timeout; flags and answer buttons are
						// shown again.
						newCal(sCalcArt, maxwert);
						setLevelCalc(lvlbtCalc, a.ToString(), b.ToString(), 10, 79 * heightInPX / 100, 280, 110, buttonBackground, sCalcArt, false);
						setSumButtons();

						this.btFlag3.Visibility = ViewStates.Visible;
						this.btFlag2.Visibility = ViewStates.Visible;
						this.btFlag1.Visibility = ViewStates.Visible;
						this.LevelBtGame21.Visibility = ViewStates.Visible;
						this.LevelBtGame22.Visibility = ViewStates.Visible;
						this.LevelBtGame23.Visibility = ViewStates.Visible;
						break;
					default:
						break;
				}

				count++;
				// Right answers and timeouts both raise iProgress, so the loop stops after 20
				// tasks.
				if (iProgress >= 20)
				{
					levelrun = 0;
				}
			}
			// Hides countdown and choices before the finish.
			this.btFlag3.Visibility = ViewStates.Invisible;
			this.btFlag2.Visibility = ViewStates.Invisible;
			this.btFlag1.Visibility = ViewStates.Invisible;
			this.LevelBtGame23.Visibility = ViewStates.Invisible;
			this.LevelBtGame22.Visibility = ViewStates.Invisible;
			this.LevelBtGame21.Visibility = ViewStates.Invisible;

			if (ibCancel == 0)
			{
				// A tie goes to the player mole. The winner repeats steps until its x reaches the
				// screen width minus btraceMole1's width; on a 1920 px screen with a 240 px wide
				// mole it stops at 1680 or beyond.
				if (iRight >= iWrong)
				{
					while (startPosX1 < widthInPX - btraceMole1.LayoutParameters.Width)
					{
                        
						startPosX1 = await moveRaceMole(startPosX1, startPosX2);
					}
				}
				else
				{
                    
                    while (startPosX2 < widthInPX - btraceMole1.LayoutParameters.Width)
					{
                        
						startPosX2 = await moveRaceMole2(startPosX2, startPosX1);
					}
				}

				// Short pause after the finish, then the medal for iRight.
				await Task.Delay(500);
				// Ergebnis des Levels anzeigen
				await showLevelResult();
			}

			SetStartview();
		}

		/// <summary>
		/// Moves the player mole right in aim steps of 2, 10 ms apart, redrawing the opponent each
		/// step and cycling the frames mole4a, mole4b and mole4c by j; returns the new position for
		/// the caller to keep.
		/// </summary>
		private async Task<int> moveRaceMole(int startPosX1, int startPosX2)
		{
			// 21 steps give 42 px; screens under 768 px high, where faktorHeightDP is below 1, use
			// 15 steps and 30 px.
			int aim = 21;
			if (faktorHeightDP < 1)
				aim = 15;

			int j = 0;

			for (int i = 0; i < aim; i++)
			{
				startPosX1 += 2;
				// The opponent is redrawn with background 0, which keeps its current image.
				setButtonPos(btraceMole2, startPosX2, 58 * heightInPX / 100, 150, 130, 0, "");
				// j runs 0 to 8 on the first pass, then resets at 8 and runs 1 to 8, so each frame
				// shows for two or three steps.
				if (j <= 2)
				{
					setButtonPos(btraceMole1, startPosX1, 58 * heightInPX / 100 + 30, 150, 130, Resource.Drawable.mole4a, "");
				}
				if (j > 2 & j <= 5)
				{
					setButtonPos(btraceMole1, startPosX1, 58 * heightInPX / 100 + 30, 150, 130, Resource.Drawable.mole4b, "");
				}
				if (j > 5 & j <= 8)
				{
					setButtonPos(btraceMole1, startPosX1, 58 * heightInPX / 100 + 30, 150, 130, Resource.Drawable.mole4c, "");
				}
				if (j == 8)
					j = 0;
				j++;
				// Yields to the UI thread so each step is drawn; 21 steps take at least 210 ms.
				await Task.Delay(10);

			}
			return startPosX1;
		}
		/// <summary>
		/// Mirror of moveRaceMole for the opponent, cycling mole5a to mole5c and redrawing the
		/// player mole after each step.
		/// </summary>
		private async Task<int> moveRaceMole2(int startPosX2, int startPosX1)
		{
			int aim = 21;
			if (faktorHeightDP < 1)
				aim = 15;

			int j = 0;
			for (int i = 0; i < aim; i++)
			{
				startPosX2 += 2;
				if (j <= 2)
				{
					setButtonPos(btraceMole2, startPosX2, 58 * heightInPX / 100, 150, 130, Resource.Drawable.mole5a, "");
				}
				if (j > 2 & j <= 5)
				{
					setButtonPos(btraceMole2, startPosX2, 58 * heightInPX / 100, 150, 130, Resource.Drawable.mole5b, "");
				}
				if (j > 5 & j <= 8)
				{
					setButtonPos(btraceMole2, startPosX2, 58 * heightInPX / 100, 150, 130, Resource.Drawable.mole5c, "");
				}
				if (j == 8)
					j = 0;
				j++;
				setButtonPos(btraceMole1, startPosX1, 58 * heightInPX / 100 + 30, 150, 130, 0, "");
				await Task.Delay(10);

			}
			return startPosX2;
		}
		#endregion

		#region Rest of the methods

		/// <summary>
		/// Builds three choices: the right answer from setSum with the current a and b, and two
		/// distinct wrong values from setSum with random first operands from 1 to 9. A random draw
		/// puts the right answer left, right or middle, and three consecutive getColor values color
		/// the buttons.
		/// </summary>
		private void setSumButtons()
		{
			// 1 to 8, so the colors newSumvalue1 to newSumvalue1 + 2 stay within getColor's cases
			// 1 to 10.
			int newSumvalue1 = rnd.NextInt(8) + 1;
			int tmpSum = setSum(a, b, sCalcArt);   
			int iOne = tmpSum;
            int iTwo = tmpSum;
			// Redraws until iOne differs from the right answer; for x with b 4 and answer 28 the
			// candidates are multiples of 4 other than 28.
			while (tmpSum == iOne)
			{
				iOne = setSum(rnd.NextInt(9) + 1, b, sCalcArt);
			}
			// Redraws until iTwo differs from both, so no two buttons show the same value.
			while (tmpSum == iTwo | iOne == iTwo)
			{
				iTwo = setSum(rnd.NextInt(9) + 1, b, sCalcArt);
			}

			// 1 puts the right answer left, 2 right, 3 in the middle.
			switch (rnd.NextInt(3) + 1)
			{
				case 1:
					setButtonPos(LevelBtGame21, 25 * widthInPX / 100, 79 * heightInPX / 100, 150, 110, getColor(newSumvalue1), tmpSum.ToString());
					setButtonPos(LevelBtGame22, 40 * widthInPX / 100, 79 * heightInPX / 100, 150, 110, getColor(newSumvalue1 + 1), iOne.ToString());
					setButtonPos(LevelBtGame23, 55 * widthInPX / 100, 79 * heightInPX / 100, 150, 110, getColor(newSumvalue1 + 2), iTwo.ToString());
					break;
				case 2:
					setButtonPos(LevelBtGame21, 25 * widthInPX / 100, 79 * heightInPX / 100, 150, 110, getColor(newSumvalue1), iOne.ToString());
					setButtonPos(LevelBtGame22, 40 * widthInPX / 100, 79 * heightInPX / 100, 150, 110, getColor(newSumvalue1 + 1), iTwo.ToString());
					setButtonPos(LevelBtGame23, 55 * widthInPX / 100, 79 * heightInPX / 100, 150, 110, getColor(newSumvalue1 + 2), tmpSum.ToString());
					break;
				case 3:
					setButtonPos(LevelBtGame21, 25 * widthInPX / 100, 79 * heightInPX / 100, 150, 110, getColor(newSumvalue1), iTwo.ToString());
					setButtonPos(LevelBtGame22, 40 * widthInPX / 100, 79 * heightInPX / 100, 150, 110, getColor(newSumvalue1 + 1), tmpSum.ToString());
					setButtonPos(LevelBtGame23, 55 * widthInPX / 100, 79 * heightInPX / 100, 150, 110, getColor(newSumvalue1 + 2), iOne.ToString());
					break;
				default:
					break;
			}
			// getColor wrote color names into myTitle above; clearing it keeps them off the
			// screen.
			myTitle.Text = "";
		}

		/// <summary>
		/// Frees any previous music player, then loads the music resource into a new player set to
		/// loop; callers must start it themselves.
		/// </summary>
		private MediaPlayer mySongCreate(Context obj)
		{
			if (mySong != null)
			{
				mySong.Release();
			}
			// A throwaway player is created, reset and released at once; the player kept is the
			// one from MediaPlayer.Create.
			mySong = new MediaPlayer();
			mySong.Reset();
			mySong.Release();
			mySong = MediaPlayer.Create(obj, Resource.Raw.mySong);
			mySong.Looping = true;
			return mySong;
		}

		/// <summary>
		/// Builds the click player from its raw resource the same way, without looping.
		/// </summary>
		private MediaPlayer myClickCreate(Context obj)
		{
			myClick = new MediaPlayer();
			myClick.Reset();
			myClick.Release();
			myClick = MediaPlayer.Create(obj, Resource.Raw.myClick);
			return myClick;
		}

		/// <summary>
		/// Gives every view its scaled size at the origin so later code can read LayoutParameters,
		/// places the views whose position is fixed, and hides again the ones setButtonPos just
		/// made visible.
		/// </summary>
		private void initializeObjects()
		{
            setImageButtonPos(chooseAgamebt_, 0, 0, 280, 100, Resource.Drawable.mole_red);
            setImageButtonPos(startbt_, 0, 0, 300, 300, Resource.Drawable.mole_start);
            setImageButtonPos(startbt2_, 0, 0, 300, 360, Resource.Drawable.mole_start2a);
            setButtonPos(starGold, 0, 0, 110, 110, 0, iGold.ToString());
			setButtonPos(starSilver, 0, 0, 110, 110, 0, iSilver.ToString());
			setButtonPos(starBronze, 0, 0, 110, 110, 0, iBronze.ToString());
			setButtonPos(levelBtName, 0, 0, (int)widthInPX - 10, 80, 0, "");
			setButtonPos(lvlbtOK, 0, 0, 100, 100, Resource.Drawable.blau2, "0");
			setButtonPos(lvlbtNOK, 0, 0, 100, 100, Resource.Drawable.myRedButton, "0");
			setButtonPos(myProgress, 0, 0, 210, 100, Resource.Drawable.myButtonBackground, "0");
			// lvlbtOK and lvlbtNOK go below myProgress, so myProgress is sized first; lvlbtNOK
			// sits one button width plus 20 right of lvlbtOK.
			setButtonPos(lvlbtOK, 10, this.myProgress.LayoutParameters.Height + 30, 100, 100, Resource.Drawable.blau2, "0");
			setButtonPos(lvlbtNOK, this.lvlbtOK.LayoutParameters.Width + 20, this.myProgress.LayoutParameters.Height + 30, 100, 100, Resource.Drawable.myRedButton, "0");
			setButtonPos(myProgress, 10, 20, 210, 100, Resource.Drawable.myButtonBackground, "0");
			setButtonPos(closebt, 0, 0, 100, 100, Resource.Drawable.myRedButton, "X");
			setButtonPos(lvlbt1, 0, 0, 100, 100, 0, "");
			setButtonPos(lvlbt2, 0, 0, 100, 100, 0, "");
			setButtonPos(lvlbt3, 0, 0, 100, 100, 0, "");
			setButtonPos(lvlbt4, 0, 0, 100, 100, 0, "");
			setButtonPos(lvlbt5, 0, 0, 100, 100, 0, "");
			setButtonPos(lvlbt6, 0, 0, 100, 100, 0, "");
			setButtonPos(lvlbt7, 0, 0, 100, 100, 0, "");
			setButtonPos(lvlbt8, 0, 0, 100, 100, 0, "");
			setButtonPos(lvlbt9, 0, 0, 100, 100, 0, "");
			setButtonPos(lvlbt10, 0, 0, 100, 100, 0, "");

            // Passes the current texts so setButtonPos, which always sets Text, keeps them.
            setButtonPos(btToggleSound, 0, 0, 180, 90, Resource.Drawable.blau, btToggleSound.Text);
            setButtonPos(btChangeLanguage, 0, 0, 180, 90, Resource.Drawable.gelb, btChangeLanguage.Text);

            setButtonPos(chooseCalcKindPlus, 0, 0, 120, 90, Resource.Drawable.myRedButton, "+");
			setButtonPos(chooseCalcKindMinus, 0, 0, 120, 90, Resource.Drawable.blau2, "-");
			setButtonPos(chooseCalcKindMult, 0, 0, 120, 90, Resource.Drawable.myYellowButton, "x");
			setButtonPos(chooseCalcKindDiv, 0, 0, 120, 90, Resource.Drawable.gelb2, ":");
            setButtonPos(myOK, 0, 0, 120, 90, Resource.Drawable.gruen, "OK");

            // OK placed at 68 % width; dividing the scaled height by faktorHeightDP gives back the
            // unscaled half height.
            setButtonPos(myOK, 68 * widthInPX / 100 - (chooseCalcKindPlus.LayoutParameters.Width / 2), heightInPX / 2 - (chooseCalcKindPlus.LayoutParameters.Height/(2*faktorHeightDP))+110, 120, 90, Resource.Drawable.gruen, "OK");
            setButtonPos(cancelbt, 0, 0, 100, 100, Resource.Drawable.myRedButton, "X");

            setButtonPos(mole_1, 0, 0, 250, 300, 0, "");
			setImagePos(mole_12, 0, 0, 250, 300, 0);
			setButtonPos(mole1, 0, 0, 250, 300, 0, "");

			setButtonPos(mole_2, 0, 0, 220, 270, 0, "");
			setImagePos(mole_22, 0, 0, 220, 270, 0);
			setButtonPos(mole2, 0, 0, 220, 270, 0, "");

			setButtonPos(mole_3, 0, 0, 250, 300, 0, "");
			setImagePos(mole_32, 0, 0, 250, 300, 0);
			setButtonPos(mole3, 0, 0, 250, 300, 0, "");

			setButtonPos(mole_4, 0, 0, 220, 270, 0, "");
			setImagePos(mole_42, 0, 0, 220, 270, 0);
			setButtonPos(mole4, 0, 0, 220, 270, 0, "");

			setButtonPos(mole_5, 0, 0, 250, 300, 0, "");
			setImagePos(mole_52, 0, 0, 250, 300, 0);
			setButtonPos(mole5, 0, 0, 250, 300, 0, "");
			setButtonPos(lvlStartText, 0, 0, (int)widthInPX / 2, 120, 0, "");

			setButtonPos(myTextAbout, 0, 0, (int)widthInPX / 2, 400, 0, "");

            // Centered at half width, lvlStartText 30 % down and myTextAbout 24 % down, both
            // offset by lvlStartText's width.
            this.setButtonPos(this.lvlStartText, (widthInPX / 2) - (this.lvlStartText.LayoutParameters.Width / 2), (30 * heightInPX / 100), (int)widthInPX / 2, 120, 0, "");
            setButtonPos(this.myTextAbout, (widthInPX / 2) - (this.lvlStartText.LayoutParameters.Width / 2), (24 * heightInPX / 100), (int)widthInPX / 2, 400, 0, "");

            // a, b and sum are still 0 here, so the task box reads 0, the symbol, 0 = 0 until it
            // is hidden below.
            setLevelCalc(this.lvlbtCalc, a.ToString(), b.ToString(), 0, 0, 280, 110, 0, sCalcArt, true);

			setButtonPos(LevelBtGame21, 0, 0, 280, 110, 0, "");
			setButtonPos(LevelBtGame22, 0, 0, 280, 110, 0, "");
			setButtonPos(LevelBtGame23, 0, 0, 280, 110, 0, "");

			setButtonPos(btraceMole1, 0, 0, 150, 130, 0, "");
			setButtonPos(btraceMole2, 0, 0, 150, 130, 0, "");
			setButtonPos(myPokal, 0, 0, 140, 280, 0, "");
			setButtonPos(myPokalText, 0, 0, 400, 280, 0, "");

            // Trophy left of center and its text just right of it, both centered vertically.
            setButtonPos(myPokal, widthInPX / 2 - (myPokal.LayoutParameters.Width / 2) - 100, 50 * heightInPX / 100 - (myPokal.LayoutParameters.Height / 2), 140, 280, 0, "");
            setButtonPos(myPokalText, widthInPX / 2 - (myPokal.LayoutParameters.Width / 2), 50 * heightInPX / 100 - (myPokalText.LayoutParameters.Height / 2), 400, 280, 0, "");


            // setButtonPos leaves every placed view visible, so game-only views are hidden again
            // here.
            LevelBtGame21.Visibility = ViewStates.Invisible;
			LevelBtGame22.Visibility = ViewStates.Invisible;
			LevelBtGame23.Visibility = ViewStates.Invisible;
			btraceMole1.Visibility = ViewStates.Invisible;
			btraceMole2.Visibility = ViewStates.Invisible;
			this.lvlbtCalc.Visibility = ViewStates.Invisible;
			setMolesInvisible();
		}
		/// <summary>
		/// Returns to the start menu: resets the score display, recreates the music, lays out mode
		/// buttons, medals and name line, then writes all seven saved values.
		/// </summary>
		private void SetStartview()
        {
			adCounter++;

			this.myProgress.Text = "";
			iRight = 0;
			iWrong = 0;
			this.lvlbtOK.Text = "0";
			this.lvlbtNOK.Text = "0";

			mySong = mySongCreate(this);
			// Music plays only when the sound text is one of the two on texts and a name is set.
			if ((sSound == "Sound ON") | (sSound == "Sound AN"))
			{
				if (sName != "")
				{
					mySong.Start();
				}
			}
			// Mode 1 and mode 2 use different image sets so the selected mode stands out.
			if (iGame == 1)
			{
				setImageButtonPos(chooseAgamebt_, widthInPX / 2 - (chooseAgamebt_.LayoutParameters.Width / 2), 6 * heightInPX / 10, 280, 100, Resource.Drawable.mole_red);
				setImageButtonPos(startbt_, widthInPX / 4 - (startbt_.LayoutParameters.Width / 2), 50 * heightInPX / 100, 300, 300, Resource.Drawable.mole_start);
				setImageButtonPos(startbt2_, 8 * widthInPX / 10 - (startbt2_.LayoutParameters.Width / 2), 50 * heightInPX / 100, 300, 360, Resource.Drawable.mole_start2a);
			}
			else
			{
				setImageButtonPos(chooseAgamebt_, widthInPX / 2 - (chooseAgamebt_.LayoutParameters.Width / 2), 6 * heightInPX / 10, 280, 100, Resource.Drawable.mole_red2);
				setImageButtonPos(startbt_, widthInPX / 4 - (startbt_.LayoutParameters.Width / 2), 50 * heightInPX / 100, 300, 300, Resource.Drawable.mole_start2);
				setImageButtonPos(startbt2_, 8 * widthInPX / 10 - (startbt2_.LayoutParameters.Width / 2), 50 * heightInPX / 100, 300, 360, Resource.Drawable.mole_start2b);
			}

            // About and settings sit at the top left, 10 and 90 px in.
            setButtonPos(aboutbt, 10, 10, 60, 60, 0, "");
            setButtonPos(mySettings, 90, 10, 60, 60, 0, "");
            mySettings.Visibility = ViewStates.Visible;
            aboutbt.Visibility = ViewStates.Visible;


            if (widthInDP <= 800)
                myGrid.SetBackgroundResource(Resource.Drawable.mathiestart5klein);
            if (widthInDP > 800)
                myGrid.SetBackgroundResource(Resource.Drawable.mathiestart5);

            // Medals 150 px apart around the center, 34 % down, each labelled with its count.
            setButtonPos(starGold, widthInPX / 2 - 150 - (starGold.LayoutParameters.Width/2), 34 * heightInPX / 100, 110, 110, 0, iGold.ToString());
			setButtonPos(starSilver, widthInPX / 2 - (starGold.LayoutParameters.Width /2), 34 * heightInPX / 100, 110, 110, 0, iSilver.ToString());
			setButtonPos(starBronze, widthInPX / 2 + 150 - (starGold.LayoutParameters.Width / 2), 34 * heightInPX / 100, 110, 110, 0, iBronze.ToString());

			// Maps the symbol to a mode name; an unknown symbol, for example from a damaged file,
			// becomes +.
			switch (sCalcArt)
			{
				case "+":
					levelBtArt = "Addition";
					break;
				case "-":
					levelBtArt = "Subtraction";
					break;
				case "x":
					levelBtArt = "Multiplication";
					break;
				case ":":
					levelBtArt = "Division";
					break;
				default:
					sCalcArt = "+";
					levelBtArt = "Addition";
					break;
			}

			// Name line reads name, a slash and the mode in the current language.
			if (sLanguage == "EN")
			{
                setButtonPos(levelBtName, widthInPX / 2 - (levelBtName.LayoutParameters.Width / 2), 24 * heightInPX / 100, (int)widthInPX - 10, 80, 0, sName + " / Mode: " + levelBtArt);
            }
			if (sLanguage == "DE")
			{
				setButtonPos(levelBtName, widthInPX / 2 - (levelBtName.LayoutParameters.Width / 2), 24 * heightInPX / 100, (int)widthInPX - 10, 80, 0, sName + " / Art: " + levelBtArt);
			}

            // Close button at 82 % width and 12 % height, hidden right after by SetLvlBtInvisible
            // until an overlay shows it.
            setButtonPos(closebt, 82 * widthInPX / 100 - (closebt.LayoutParameters.Width / 2), 12 * heightInPX / 100, 100, 100, Resource.Drawable.myRedButton, "X");

			SetLvlBtInvisible();

            // The name is reloaded from the language's resource string after the label above used
            // the previous value.
            if (sLanguage == "EN")
                sName = this.GetString(Resource.String.user_name);
            if (sLanguage == "DE")
                sName = this.GetString(Resource.String.user_nameDE);


            //Sichern der Daten im Speicher
            try
            {
                // Saves seven ';'-separated values such as name;3;1;0;EN;x;Sound ON. A ';' inside
                // any value would shift the fields on the next load, and write errors are
                // swallowed by the empty catch.
                myData[0] = sName;
                myData[1] = iGold.ToString();
                myData[2] = iSilver.ToString();
                myData[3] = iBronze.ToString();
                myData[4] = sLanguage;
                myData[5] = sCalcArt;
                myData[6] = sSound;

                SaveData("mathiedata.txt", myData[0] + ";" + myData[1] + ";" + myData[2] + ";" + myData[3] + ";" + myData[4] + ";" + myData[5] + ";" + myData[6]);
            }
            catch (System.Exception)
            {
                
            }
            

        }
		/// <summary>
		/// Maps a level value to a button background and writes its color name into myTitle in the
		/// current language. 1 to 10 cover the x and : levels and the first + and - level, 20 to
		/// 100 in steps of 10 the other + and - levels. Any other value returns 0, which
		/// setButtonPos and setLevelCalc treat as keep the background, and leaves myTitle
		/// untouched.
		/// </summary>
		private int getColor(int iChooseColor)
		{
            int buttonBackground = 0;
			switch (iChooseColor)
			{
				case 1:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_red);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_redDE);
                    buttonBackground = Resource.Drawable.myRedButton;
					break;
				case 2:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_blue);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_blueDE);
                    buttonBackground = Resource.Drawable.blau2;
					break;
				case 3:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_purple);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_purpleDE);
                    buttonBackground = Resource.Drawable.blau;
					break;
				case 4:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_yellow);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_yellowDE);
                    buttonBackground = Resource.Drawable.myYellowButton;
					break;
				case 5:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_darkblue);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_darkblueDE);
                    buttonBackground = Resource.Drawable.dunkelblau;
					break;
				case 6:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_darkred);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_darkredDE);
                    buttonBackground = Resource.Drawable.dunkelrot;
					break;
				case 7:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_lightblue);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_lightblueDE);
                    buttonBackground = Resource.Drawable.myButtonBackground;
					break;
				case 8:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_green);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_greenDE);
                    buttonBackground = Resource.Drawable.gruen;
					break;
				case 9:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_orange);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_orangeDE);
                    buttonBackground = Resource.Drawable.gelb2;
					break;
                // Level 10 is shared: with + it gets myRedButton and its own color name, every
                // other operation gets gelb and a different name.
                case 10:
                    if (sCalcArt == "+")
                    {
						buttonBackground = Resource.Drawable.myRedButton;
						if (sLanguage == "EN")
							myTitle.SetText(Resource.String.trace_violet);
						if (sLanguage == "DE")
							myTitle.SetText(Resource.String.trace_violetDE);
					}
					else
					{
						if (sLanguage == "EN")
							myTitle.SetText(Resource.String.trace_pink);
						if (sLanguage == "DE")
							myTitle.SetText(Resource.String.trace_pinkDE);
						
						buttonBackground = Resource.Drawable.gelb;
					}
					
					break;
				case 20:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_redrose);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_redroseDE);
                    
                    buttonBackground = Resource.Drawable.blau2;
					break;
				case 30:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_indigoviolet);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_indigovioletDE);
                    
                    buttonBackground = Resource.Drawable.blau;
					break;
				case 40:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_violetred);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_violetredDE);
                    
                    buttonBackground = Resource.Drawable.myYellowButton;
					break;
				case 50:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_royalblue);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_royalblueDE);
                    
                    buttonBackground = Resource.Drawable.dunkelblau;
					break;
				case 60:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_amarant);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_amarantDE);
                    
                    buttonBackground = Resource.Drawable.dunkelrot;
					break;
				case 70:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_skyblue);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_skyblueDE);
                   
                    buttonBackground = Resource.Drawable.myButtonBackground;
					break;
				case 80:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_limegreen);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_limegreenDE);
                    
                    buttonBackground = Resource.Drawable.gruen;
					break;
				case 90:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_darkorange);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_darkorangeDE);
                    
                    buttonBackground = Resource.Drawable.gelb2;
					break;
                case 100:
                    if (sLanguage == "EN")
                        myTitle.SetText(Resource.String.trace_darkgold);
                    if (sLanguage == "DE")
                        myTitle.SetText(Resource.String.trace_darkgoldDE);
                    
                    buttonBackground = Resource.Drawable.gelb;
                    break;

            }
			return buttonBackground;
		}
        /// <summary>
        /// Re-adds the task box to myGrid with scaled size and margins and writes a, the symbol, b
        /// and = ? or, when bShowResult is true, = sum. Re-adding puts it last among myGrid's
        /// children, so it draws above earlier views. On 1920 by 1080, 280 by 120 becomes 449 by
        /// 168 px.
        /// </summary>
        private void setLevelCalc(Button obj, string la, string lb, decimal xpos, decimal ypos, int lwidth, int lheight, int myBG, string rArt, bool bShowResult)
        {
            this.myGrid.RemoveView(obj);

            int newWidth = (int)(lwidth * faktorWidthDP);
            int newHeight = (int)(lheight * faktorHeightDP);
            RelativeLayout.LayoutParams myCalcLayoutParams = new RelativeLayout.LayoutParams(newWidth, newHeight);
            if (bShowResult == false)
            {
                obj.Text = la + " " + rArt + " " + lb + " = ?";
            }
            else
            {
                obj.Text = la + " " + rArt + " " + lb + " = " + (sum.ToString());
            }
            // Only positive ids change the background; 0 keeps the current one.
            if (myBG > 0)
            {
                obj.SetBackgroundResource(myBG);
            }
            // Margins use the damped factors, and the cast truncates: x 500 with faktorXDP 1.054
            // becomes 526.
            decimal cor_xpos = xpos * faktorXDP;
            decimal cor_ypos = ypos * faktorYDP;
            myCalcLayoutParams.SetMargins((int)cor_xpos,
                (int)cor_ypos, 0, 0);
            this.myGrid.AddView(obj, myCalcLayoutParams);
            obj.Visibility = ViewStates.Visible;

        }
        /// <summary>
        /// Same placement as setLevelCalc for any button. It always replaces Text, so callers pass
        /// the current text to keep it, and it leaves the view visible. A 100 by 100 button at 100,
        /// 50 on 1920 by 1080 becomes 160 by 140 px at margins 105, 52.
        /// </summary>
        private void setButtonPos(Button obj,decimal xpos, decimal ypos,  int lwidth, int lheight, int myBG, string myText)
        {
            this.myGrid.RemoveView(obj);

            int newWidth = (int)(lwidth * faktorWidthDP);
            int newHeight = (int)(lheight * faktorHeightDP);
            RelativeLayout.LayoutParams myButtonLayoutParams = new RelativeLayout.LayoutParams(newWidth, newHeight);
            obj.Text = myText;
            if (myBG != 0)
            {
                obj.SetBackgroundResource(myBG);
            }
            decimal cor_xpos = xpos * faktorXDP;
            decimal cor_ypos = ypos * faktorYDP;
            myButtonLayoutParams.SetMargins((int)cor_xpos,
                (int)cor_ypos, 0, 0);
            this.myGrid.AddView(obj, myButtonLayoutParams);
            obj.Visibility = ViewStates.Visible;
        }
        /// <summary>
        /// ImageButton form of the same placement, without text.
        /// </summary>
        private void setImageButtonPos(ImageButton obj, decimal xpos, decimal ypos, int lwidth, int lheight, int myBG)
        {
            this.myGrid.RemoveView(obj);

            int newWidth = (int)(lwidth * faktorWidthDP);
            int newHeight = (int)(lheight * faktorHeightDP);
            RelativeLayout.LayoutParams myButtonLayoutParams = new RelativeLayout.LayoutParams(newWidth, newHeight);
            if (myBG != 0)
            {
                obj.SetBackgroundResource(myBG);
            }
            decimal cor_xpos = xpos * faktorXDP;
            decimal cor_ypos = ypos * faktorYDP;
            myButtonLayoutParams.SetMargins((int)cor_xpos,
                (int)cor_ypos, 0, 0);
            this.myGrid.AddView(obj, myButtonLayoutParams);
            obj.Visibility = ViewStates.Visible;
        }
        /// <summary>
        /// ImageView form of the same placement.
        /// </summary>
        private void setImagePos(ImageView obj, decimal xpos, decimal ypos, int lwidth, int lheight, int myBG)
        {
            this.myGrid.RemoveView(obj);

            int newWidth = (int)(lwidth * faktorWidthDP);
            int newHeight = (int)(lheight * faktorHeightDP);
            RelativeLayout.LayoutParams myButtonLayoutParams = new RelativeLayout.LayoutParams(newWidth, newHeight);
            if (myBG != 0)
            {
                obj.SetBackgroundResource(myBG);
            }
            decimal cor_xpos = xpos * faktorXDP;
            decimal cor_ypos = ypos * faktorYDP;
            myButtonLayoutParams.SetMargins((int)cor_xpos,
                (int)cor_ypos, 0, 0);
            this.myGrid.AddView(obj, myButtonLayoutParams);
            obj.Visibility = ViewStates.Visible;
        }
        /// <summary>
        /// Hides the game views and grades iRight out of 20: up to 10 gives a text message without
        /// a medal, 11 to 14 bronze, 15 to 17 silver, 18 and more gold, each medal adding one to
        /// its count. The result stays on screen for 4 s before the caller moves on.
        /// </summary>
        private async Task showLevelResult()
        {
            myInfobox.Visibility = ViewStates.Visible;
            this.lvlbtCalc.Visibility = ViewStates.Invisible;
            this.LevelBtGame21.Visibility = ViewStates.Invisible;
            this.LevelBtGame22.Visibility = ViewStates.Invisible;
            this.LevelBtGame23.Visibility = ViewStates.Invisible;
            this.btFlag1.Visibility = ViewStates.Invisible;
            this.btFlag2.Visibility = ViewStates.Invisible;
            this.btFlag3.Visibility = ViewStates.Invisible;
            btraceMole1.Visibility = ViewStates.Invisible;
            btraceMole2.Visibility = ViewStates.Invisible;
            if (iRight < 11)
            {
                myTextAbout.Visibility = ViewStates.Visible;
                myTextAbout.BringToFront();
                if (sLanguage == "EN")
                    myTextAbout.SetText(Resource.String.trace_baerlauch);
                if (sLanguage == "DE")
                    myTextAbout.SetText(Resource.String.trace_baerlauchDE);
            }
            if (iRight > 10 & iRight < 15)
            {
                if (sLanguage == "EN")
                    myPokalText.SetText(Resource.String.trace_gradebronze);
                if (sLanguage == "DE")
                    myPokalText.SetText(Resource.String.trace_gradebronzeDE);

                // The count is put in front of the localized text, so 12 right answers shows 12
                // followed by the bronze text.
                myPokalText.Text = (iRight.ToString() + myPokalText.Text);
                myPokal.SetBackgroundResource(Resource.Drawable.pokal3);

                myPokal.Visibility = ViewStates.Visible;
                myPokalText.Visibility = ViewStates.Visible;
                
                // Raised here and written to the file by the SetStartview call that follows.
                iBronze++;
            }
            if (iRight > 14 & iRight < 18)
            {
                
                if (sLanguage == "EN")
                    myPokalText.SetText(Resource.String.trace_gradesilver);
                if (sLanguage == "DE")
                    myPokalText.SetText(Resource.String.trace_gradesilverDE);

                myPokalText.Text = (iRight.ToString() + myPokalText.Text);
                myPokal.SetBackgroundResource(Resource.Drawable.pokal2);

                myPokal.Visibility = ViewStates.Visible;
                myPokalText.Visibility = ViewStates.Visible;
                
                iSilver++;
            }
            if (iRight > 17)
            {
                
                if (sLanguage == "EN")
                    myPokalText.SetText(Resource.String.trace_gradegold);
                if (sLanguage == "DE")
                    myPokalText.SetText(Resource.String.trace_gradegoldDE);

                myPokalText.Text = (iRight.ToString() + myPokalText.Text);
                myPokal.SetBackgroundResource(Resource.Drawable.pokal1);

                myPokal.Visibility = ViewStates.Visible;
                myPokalText.Visibility = ViewStates.Visible;
                
                iGold++;
            }
            await Task.Delay(4000);
        }
        /// <summary>
        /// Places the five holes at 10, 25, 40, 55 and 70 % of the width; holes 2 and 4 sit 60 px
        /// higher and are smaller. Each hole stacks the numbered mole button, its image layer and
        /// the tap button at one spot, the tap button added last so it lies above the other two.
        /// </summary>
        private void SetMolesVisible()
        {
            setButtonPos(this.mole_1, 10 * (widthInPX / 100), (heightInPX / 2)-10, 250, 300, 0, "");
			setImagePos(this.mole_12, 10 * (widthInPX / 100), (heightInPX / 2) - 10, 250, 300, 0);
            setButtonPos(this.mole1, 10 * (widthInPX / 100), (heightInPX / 2)-10, 250, 300, 0, "");



			setButtonPos(this.mole_2, 25 * (widthInPX / 100), (heightInPX / 2)-70, 220, 270, 0, "");
			setImagePos(this.mole_22, 25 * (widthInPX / 100), (heightInPX / 2) - 70, 220, 270, 0);
			setButtonPos(this.mole2, 25 * (widthInPX / 100), (heightInPX / 2)-70, 220, 270, 0, "");

			setButtonPos(this.mole_3, 40 * (widthInPX / 100), (heightInPX / 2)-10, 250, 300, 0, "");
			setImagePos(this.mole_32, 40 * (widthInPX / 100), (heightInPX / 2) - 10, 250, 300, 0);
			setButtonPos(this.mole3, 40 * (widthInPX / 100), (heightInPX / 2)-10, 250, 300, 0, "");

			setButtonPos(this.mole_4, 55 * (widthInPX / 100), (heightInPX / 2)-70, 220, 270, 0, "");
			setImagePos(this.mole_42, 55 * (widthInPX / 100), (heightInPX / 2) - 70, 220, 270, 0);
			setButtonPos(this.mole4, 55 * (widthInPX / 100), (heightInPX / 2) - 70, 220, 270, 0, "");

			setButtonPos(this.mole_5, 70 * (widthInPX / 100), (heightInPX / 2)-10, 250, 300, 0, "");
			setImagePos(this.mole_52, 70 * (widthInPX / 100), (heightInPX / 2) - 10, 250, 300, 0);
			setButtonPos(this.mole5, 70 * (widthInPX / 100), (heightInPX / 2) -10, 250, 300, 0, "");
        }
        /// <summary>
        /// Hides all three views of every hole.
        /// </summary>
        private void setMolesInvisible()
        {
            this.mole1.Visibility = ViewStates.Invisible;
            this.mole_1.Visibility = ViewStates.Invisible;
            this.mole_12.Visibility = ViewStates.Invisible;
            this.mole2.Visibility = ViewStates.Invisible;
            this.mole_2.Visibility = ViewStates.Invisible;
            this.mole_22.Visibility = ViewStates.Invisible;
            this.mole3.Visibility = ViewStates.Invisible;
            this.mole_3.Visibility = ViewStates.Invisible;
            this.mole_32.Visibility = ViewStates.Invisible;
            this.mole4.Visibility = ViewStates.Invisible;
            this.mole_4.Visibility = ViewStates.Invisible;
            this.mole_42.Visibility = ViewStates.Invisible;
            this.mole5.Visibility = ViewStates.Invisible;
            this.mole_5.Visibility = ViewStates.Invisible;
            this.mole_52.Visibility = ViewStates.Invisible;
        }
        /// <summary>
        /// Restores the plain start view: hides level grid, game, settings and overlay views, and
        /// shows the name line, mode chooser and medals.
        /// </summary>
        private void SetLvlBtInvisible()
        {
            this.lvlStartText.Visibility = ViewStates.Invisible;
            this.lvlbt1.Visibility = ViewStates.Invisible;
            this.lvlbt2.Visibility = ViewStates.Invisible;
            this.lvlbt3.Visibility = ViewStates.Invisible;
            this.lvlbt4.Visibility = ViewStates.Invisible;
            this.lvlbt5.Visibility = ViewStates.Invisible;
            this.lvlbt6.Visibility = ViewStates.Invisible;
            this.lvlbt7.Visibility = ViewStates.Invisible;
            this.lvlbt8.Visibility = ViewStates.Invisible;
            this.lvlbt9.Visibility = ViewStates.Invisible;
            this.lvlbt10.Visibility = ViewStates.Invisible;
            this.LevelBtGame21.Visibility = ViewStates.Invisible;
            this.LevelBtGame22.Visibility = ViewStates.Invisible;
            this.LevelBtGame23.Visibility = ViewStates.Invisible;
            this.btFlag1.Visibility = ViewStates.Invisible;
            this.btFlag2.Visibility = ViewStates.Invisible;
            this.btFlag3.Visibility = ViewStates.Invisible;
            this.closebt.Visibility = ViewStates.Invisible;
            this.cancelbt.Visibility = ViewStates.Invisible;
            this.chooseCalcKindPlus.Visibility = ViewStates.Invisible;
            this.chooseCalcKindMinus.Visibility = ViewStates.Invisible;
            this.chooseCalcKindMult.Visibility = ViewStates.Invisible;
            this.chooseCalcKindDiv.Visibility = ViewStates.Invisible;
            this.lvlbtCalc.Visibility = ViewStates.Invisible;
            this.myPokal.Visibility = ViewStates.Invisible;
            this.myPokalText.Visibility = ViewStates.Invisible;
            this.myInfobox.Visibility = ViewStates.Invisible;
            this.myTextAbout.Visibility = ViewStates.Invisible;
            this.lvlStartText.Visibility = ViewStates.Invisible;
            this.lvlbtOK.Visibility = ViewStates.Invisible;
            this.lvlbtNOK.Visibility = ViewStates.Invisible;
            this.closebt.Visibility = ViewStates.Invisible;
            this.cancelbt.Visibility = ViewStates.Invisible;
            this.myProgress.Visibility = ViewStates.Invisible;
            this.levelBtName.Visibility = ViewStates.Visible;
            this.chooseAgamebt_.Visibility = ViewStates.Visible;
            this.btraceMole1.Visibility = ViewStates.Invisible;
            this.btraceMole2.Visibility = ViewStates.Invisible;
            this.starGold.Visibility = ViewStates.Visible;
            this.starSilver.Visibility = ViewStates.Visible;
            this.starBronze.Visibility = ViewStates.Visible;
            this.myOK.Visibility = ViewStates.Invisible;
            this.btToggleSound.Visibility = ViewStates.Invisible;
            this.btChangeLanguage.Visibility = ViewStates.Invisible;

        }
        /// <summary>
        /// Lays out the level grid as two centered rows of five, labelled 10 to 100 for + and - or
        /// 1 to 10 for x and :. Offsets use the scaled sizes from initializeObjects; dividing by
        /// faktorHeightDP turns a scaled height back into the unscaled value that setButtonPos
        /// expects.
        /// </summary>
        private void SetLvlBtVisible()
        {
            
            if (sCalcArt == "+" | sCalcArt == "-")
            {
                setButtonPos(this.lvlbt1, (50 * widthInPX / 100) - (2 * lvlbt1.LayoutParameters.Width) - (lvlbt1.LayoutParameters.Width / 2)-10, (heightInPX / 2) - (lvlbt1.LayoutParameters.Height/(2*faktorHeightDP)), 100, 100, 0, "10");
                setButtonPos(this.lvlbt2, (50 * widthInPX / 100) - lvlbt2.LayoutParameters.Width - (lvlbt1.LayoutParameters.Width / 2) - 5, (heightInPX / 2) - (lvlbt2.LayoutParameters.Height / (2 * faktorHeightDP)), 100, 100, 0, "20");
                setButtonPos(this.lvlbt3, (50 * widthInPX / 100) - (lvlbt3.LayoutParameters.Width / 2), (heightInPX / 2) - (lvlbt3.LayoutParameters.Height / (2 * faktorHeightDP)), 100, 100, 0, "30");
                setButtonPos(this.lvlbt4, (50 * widthInPX / 100) + (lvlbt4.LayoutParameters.Width) - (lvlbt4.LayoutParameters.Width / 2) + 5, (heightInPX / 2) - (lvlbt4.LayoutParameters.Height / (2 * faktorHeightDP)), 100, 100, 0, "40");
                setButtonPos(this.lvlbt5, (50 * widthInPX / 100) + (2 * lvlbt5.LayoutParameters.Width) - (lvlbt5.LayoutParameters.Width / 2) + 10, (heightInPX / 2) - (lvlbt5.LayoutParameters.Height / (2 * faktorHeightDP)), 100, 100, 0, "50");
                setButtonPos(this.lvlbt6, (50 * widthInPX / 100) - (2 * lvlbt1.LayoutParameters.Width) - (lvlbt1.LayoutParameters.Width / 2) - 10, (heightInPX / 2) - (lvlbt6.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "60");
                setButtonPos(this.lvlbt7, (50 * widthInPX / 100) - lvlbt2.LayoutParameters.Width - (lvlbt1.LayoutParameters.Width / 2) - 5, (heightInPX / 2) - (lvlbt7.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "70");
                setButtonPos(this.lvlbt8, (50 * widthInPX / 100) - (lvlbt3.LayoutParameters.Width / 2), (heightInPX / 2) - (lvlbt8.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "80");
                setButtonPos(this.lvlbt9, (50 * widthInPX / 100) + (lvlbt4.LayoutParameters.Width) - (lvlbt4.LayoutParameters.Width / 2) + 5, (heightInPX / 2) - (lvlbt9.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "90");
                setButtonPos(this.lvlbt10, (50 * widthInPX / 100) + (2 * lvlbt5.LayoutParameters.Width) - (lvlbt5.LayoutParameters.Width / 2) + 10, (heightInPX / 2) - (lvlbt10.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "100");

                // An 11 px text lets the three-digit label fit; the other branch copies lvlbt9's
                // size back, undoing it when the operation changes.
                this.lvlbt10.SetTextSize(Android.Util.ComplexUnitType.Px, 11);
            }
            else
            {
                setButtonPos(this.lvlbt1, (50 * widthInPX / 100) - (2 * lvlbt1.LayoutParameters.Width) - (lvlbt1.LayoutParameters.Width / 2) - 10, (heightInPX / 2) - (lvlbt1.LayoutParameters.Height / (2 * faktorHeightDP)), 100, 100, 0, "1");
                setButtonPos(this.lvlbt2, (50 * widthInPX / 100) - lvlbt2.LayoutParameters.Width - (lvlbt1.LayoutParameters.Width / 2) - 5, (heightInPX / 2) - (lvlbt2.LayoutParameters.Height / (2 * faktorHeightDP)), 100, 100, 0, "2");
                setButtonPos(this.lvlbt3, (50 * widthInPX / 100) - (lvlbt3.LayoutParameters.Width / 2), (heightInPX / 2) - (lvlbt3.LayoutParameters.Height / (2 * faktorHeightDP)), 100, 100, 0, "3");
                setButtonPos(this.lvlbt4, (50 * widthInPX / 100) + (lvlbt4.LayoutParameters.Width) - (lvlbt4.LayoutParameters.Width / 2) + 5, (heightInPX / 2) - (lvlbt4.LayoutParameters.Height / (2 * faktorHeightDP)), 100, 100, 0, "4");
                setButtonPos(this.lvlbt5, (50 * widthInPX / 100) + (2 * lvlbt5.LayoutParameters.Width) - (lvlbt5.LayoutParameters.Width / 2) + 10, (heightInPX / 2) - (lvlbt5.LayoutParameters.Height / (2 * faktorHeightDP)), 100, 100, 0, "5");
                setButtonPos(this.lvlbt6, (50 * widthInPX / 100) - (2 * lvlbt1.LayoutParameters.Width) - (lvlbt1.LayoutParameters.Width / 2) - 10, (heightInPX / 2) - (lvlbt6.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "6");
                setButtonPos(this.lvlbt7, (50 * widthInPX / 100) - lvlbt2.LayoutParameters.Width - (lvlbt1.LayoutParameters.Width / 2) - 5, (heightInPX / 2) - (lvlbt7.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "7");
                setButtonPos(this.lvlbt8, (50 * widthInPX / 100) - (lvlbt3.LayoutParameters.Width / 2), (heightInPX / 2) - (lvlbt8.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "8");
                setButtonPos(this.lvlbt9, (50 * widthInPX / 100) + (lvlbt4.LayoutParameters.Width) - (lvlbt4.LayoutParameters.Width / 2) + 5, (heightInPX / 2) - (lvlbt9.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "9");
                setButtonPos(this.lvlbt10, (50 * widthInPX / 100) + (2 * lvlbt5.LayoutParameters.Width) - (lvlbt5.LayoutParameters.Width / 2) + 10, (heightInPX / 2) - (lvlbt10.LayoutParameters.Height / (2 * faktorHeightDP)) + lvlbt1.LayoutParameters.Height + 15, 100, 100, 0, "10");

                this.lvlbt10.SetTextSize(Android.Util.ComplexUnitType.Px, this.lvlbt9.TextSize);
            }
            this.lvlStartText.Visibility = ViewStates.Visible;
            this.closebt.Visibility = ViewStates.Visible;
            this.levelBtName.Visibility = ViewStates.Invisible;
            this.chooseAgamebt_.Visibility = ViewStates.Invisible;
            this.starGold.Visibility = ViewStates.Invisible;
            this.starSilver.Visibility = ViewStates.Invisible;
            this.starBronze.Visibility = ViewStates.Invisible;
        }
        /// <summary>
        /// Reads the number shown on the tapped hole's mole button, strips its newlines and
        /// compares it to sum, then updates score and progress. A lowered mole holds only newlines
        /// and one that already reacted holds Yeah! or Oh No!, so parsing throws and the empty
        /// catch ignores the tap; 28 followed by newlines parses to 28.
        /// </summary>
        private void checkMole(Button obj, int index)
        {
            try
            {
                if (Convert.ToInt16(obj.Text.Replace('\n', ' ').Trim(' ')) == sum)
                {
                    obj.SetTextColor(Color.DarkGreen);
                    obj.Text = "Yeah!\n\n\n";
					// Smaller reaction text on screens under 1280 dp.
					if (widthInDP < 1280) obj.SetTextSize(Android.Util.ComplexUnitType.Pt, 10);
					iRight++;
                    ibRight = 1;
                    // Shows the solved task at once; RunGame sees ibRight on its next action tick
                    // and draws a new task.
                    setLevelCalc(lvlbtCalc, a.ToString(), b.ToString(), (widthInPX / 2) - (lvlbtCalc.LayoutParameters.Width / 2), 22 * heightInPX / 100, 280, 120, 0, sCalcArt,true);

                    iProgress++;
                }
                else
                {
                    obj.SetTextColor(Color.DarkRed);
                    iWrong++;
                    obj.Text = "Oh No!\n\n\n";
					if (widthInDP < 1280) obj.SetTextSize(Android.Util.ComplexUnitType.Pt, 10);
						iProgress++;
                }
                myProgress.Text = iProgress.ToString() + "/20";
                lvlbtOK.Text = iRight.ToString();
                lvlbtNOK.Text = iWrong.ToString();
            }
            catch (System.Exception)
            {
              
            }
        }
        /// <summary>
        /// Draws a task for the operation into a, b and sum. For + the sum is 1 to mxWert and a is
        /// 1 to sum, such as sum 12, a 5, b 7; - uses the same draw and swaps, giving 12 - 7 = 5.
        /// For x, a is 1 to 9 and b stays the level value, such as 7 x 4 = 28; : swaps that into 28
        /// : 4 = 7.
        /// </summary>
        private void newCal(string rechenArt,int mxWert = 9)
		{
			switch (rechenArt)
			{
				case "+":
					// NextInt needs a positive bound, so mxWert must be at least 1; b comes out 0
					// when a equals sum.
					sum = rnd.NextInt(mxWert) + 1;
					a = rnd.NextInt(sum) + 1;
					b = sum - a;
					break;
				case "-":
					sum = rnd.NextInt(mxWert) + 1;
					a = rnd.NextInt(sum) + 1;
					b = sum - a;
					int atmp = a;
					a = sum;
					sum = atmp;
					break;
				case "x":
					a = rnd.NextInt(9) + 1;
					sum = a * b;
					break;
				case ":":
					a = rnd.NextInt(9) + 1;
					sum = a * b;
					int stmp = a;
					a = sum;
					sum = stmp;
					break;
				// Any other symbol leaves the previous task in place.
				default:
					break;
			}
		}
        /// <summary>
        /// Wires every handler once, from OnCreate. Mole taps check the number on their hole's mole
        /// button, answer taps check their own text and hide all three choices so only one answer
        /// counts per task, and level taps set b and start the mode in iGame.
        /// </summary>
        private void AddButtonClickedEvents()
        {
            this.mole1.Click += delegate
            {
                // The tap button hands over mole_1, whose text holds the number shown.
                checkMole(this.mole_1, 1);
            };
            this.mole2.Click += delegate
            {
                checkMole(this.mole_2, 2);
            };
            this.mole3.Click += delegate
            {
                checkMole(this.mole_3, 3);
            };
            this.mole4.Click += delegate
            {
                checkMole(this.mole_4, 4);
            };
            this.mole5.Click += delegate
            {
                checkMole(this.mole_5, 5);
            };
            // The answer text is parsed as an int and checked against sum; hiding all three
            // choices right after blocks a second answer to this task.
            this.LevelBtGame21.Click += delegate
            {
                checkSumG2(Convert.ToInt32(LevelBtGame21.Text), sum);
                this.LevelBtGame21.Visibility = ViewStates.Invisible;
                this.LevelBtGame22.Visibility = ViewStates.Invisible;
                this.LevelBtGame23.Visibility = ViewStates.Invisible;
            };
            this.LevelBtGame22.Click += delegate
            {
                checkSumG2(Convert.ToInt32(LevelBtGame22.Text), sum);
                this.LevelBtGame21.Visibility = ViewStates.Invisible;
                this.LevelBtGame22.Visibility = ViewStates.Invisible;
                this.LevelBtGame23.Visibility = ViewStates.Invisible;
            };
            this.LevelBtGame23.Click += delegate
            {
                checkSumG2(Convert.ToInt32(LevelBtGame23.Text), sum);
                this.LevelBtGame21.Visibility = ViewStates.Invisible;
                this.LevelBtGame22.Visibility = ViewStates.Invisible;
                this.LevelBtGame23.Visibility = ViewStates.Invisible;
            };
            // Levels 1 to 4 store their label, such as 30 or 3, in b and start the selected mode,
            // which reads b at once.
            this.lvlbt1.Click += delegate
            {
                b = Convert.ToInt16(lvlbt1.Text);
                if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
                {
                    myClick.Start();
                }
                switch (iGame)
                {
                    case 1:
                        RunGame();
                        break;
                    case 2:
                        RunGame2();
                        break;
                    default:
                        break;
                }
            };
            this.lvlbt2.Click += delegate
            {
                b = Convert.ToInt16(lvlbt2.Text);
                if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
                {
                    myClick.Start();
                }
                switch (iGame)
                {
                    case 1:
                        RunGame();
                        break;
                    case 2:
                        RunGame2();
                        break;
                    default:
                        break;
                }
			};
            this.lvlbt3.Click += delegate
            {
                b = Convert.ToInt16(lvlbt3.Text);
                if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
                {
                    myClick.Start();
                }
                switch (iGame)
                {
                    case 1:
                        RunGame();
                        break;
                    case 2:
                        RunGame2();
                        break;
                    default:
                        break;
                }
			};
            this.lvlbt4.Click += delegate
            {
                b = Convert.ToInt16(lvlbt4.Text);
                if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
                {
                    myClick.Start();
                }
                switch (iGame)
                {
                    case 1:
                        RunGame();
                        break;
                    case 2:
                        RunGame2();
                        break;
                    default:
                        break;
                }
			};
            // Levels 5 to 10 only show the no-more-levels info page.
            this.lvlbt5.Click += delegate
            {
                this.showinfo(Resource.String.nomorelevel,Resource.String.nomorelevelDE, false);
            };
            this.lvlbt6.Click += delegate
            {
                this.showinfo(Resource.String.nomorelevel, Resource.String.nomorelevelDE, false);
            };
            this.lvlbt7.Click += delegate
            {
                this.showinfo(Resource.String.nomorelevel, Resource.String.nomorelevelDE, false);
            };
            this.lvlbt8.Click += delegate
            {
                this.showinfo(Resource.String.nomorelevel, Resource.String.nomorelevelDE, false);
            };
            this.lvlbt9.Click += delegate
            {
                this.showinfo(Resource.String.nomorelevel, Resource.String.nomorelevelDE, false);
            };
            this.lvlbt10.Click += delegate
            {
                this.showinfo(Resource.String.nomorelevel, Resource.String.nomorelevelDE, false);
            };
            // Selects mode 1 and its images; two taps in a row open the level chooser through
            // chooseAgamebt_, and a tap on the other start button resets the count.
            this.startbt_.Click += delegate
            {
                if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
                {
                    myClick.Start();
                }
                setImageButtonPos(chooseAgamebt_, widthInPX / 2 - (chooseAgamebt_.LayoutParameters.Width / 2), 6 * heightInPX / 10, 280, 100, Resource.Drawable.mole_red);
                setImageButtonPos(startbt_, widthInPX / 4 - (startbt_.LayoutParameters.Width / 2), 50 * heightInPX / 100, 300, 300, Resource.Drawable.mole_start);
                setImageButtonPos(startbt2_, 8 * widthInPX / 10 - (startbt2_.LayoutParameters.Width / 2), 50 * heightInPX / 100, 300, 360, Resource.Drawable.mole_start2a);
                iGame = 1;
				iStartclick++;
				iStartclick2 = 0;
				if (iStartclick == 2)
				{
					iStartclick = 0;
					this.chooseAgamebt_.PerformClick();
				}
            };
            // Selects mode 2 and its images; its second tap in a row shows the info page instead
            // of a chooser.
            this.startbt2_.Click += delegate
            {
                if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
                {
                    myClick.Start();
                }
                setImageButtonPos(chooseAgamebt_,widthInPX / 2- (chooseAgamebt_.LayoutParameters.Width / 2), 6 * heightInPX / 10, 280, 100, Resource.Drawable.mole_red2);
                setImageButtonPos(startbt_, widthInPX / 4 - (startbt_.LayoutParameters.Width / 2), 50 * heightInPX / 100, 300, 300, Resource.Drawable.mole_start2);
                setImageButtonPos(startbt2_, 8 * widthInPX / 10 - (startbt2_.LayoutParameters.Width / 2), 50 * heightInPX / 100, 300, 360, Resource.Drawable.mole_start2b);
                iGame = 2;
				iStartclick2++;
				iStartclick = 0;
				if (iStartclick2 == 2)
				{
					iStartclick2 = 0;
					this.showinfo(Resource.String.nomorelevel, Resource.String.nomorelevelDE, false);
				}
            };
            // In mode 1 hides the menu, sets the chooser heading, stops the music and shows the
            // level grid; in mode 2 shows the info page.
            this.chooseAgamebt_.Click += delegate
            {
				if (iGame == 1)
				{
					this.myInfobox.Visibility = ViewStates.Visible;
					this.levelBtName.Visibility = ViewStates.Invisible;
					starGold.Visibility = ViewStates.Invisible;
					starSilver.Visibility = ViewStates.Invisible;
					starBronze.Visibility = ViewStates.Invisible;
					this.chooseAgamebt_.Visibility = ViewStates.Invisible;
					this.aboutbt.Visibility = ViewStates.Invisible;
					this.mySettings.Visibility = ViewStates.Invisible;
					this.btToggleSound.Visibility = ViewStates.Invisible;
					this.btChangeLanguage.Visibility = ViewStates.Invisible;
					this.startbt_.Visibility = ViewStates.Invisible;
					this.startbt2_.Visibility = ViewStates.Invisible;
					if (sLanguage == "EN")
						this.lvlStartText.SetText(Resource.String.lvl_start);
					if (sLanguage == "DE")
						this.lvlStartText.SetText(Resource.String.lvl_startDE);
					if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
					{
						myClick.Start();
					}
					mySong.Stop();
					this.SetLvlBtVisible();
				}
				else
					this.showinfo(Resource.String.nomorelevel, Resource.String.nomorelevelDE, false);
            };
            // Opens the info page with the build version substituted.
            this.aboutbt.Click += delegate
            {
                if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
                {
                    myClick.Start();
                }
                showinfo(Resource.String.mathie_about, Resource.String.mathie_aboutDE);
            };
            // Opens settings: operation buttons in a row around 51 % width, OK below the last of
            // them, and sound and language below the first; the music stops.
            this.mySettings.Click += delegate
            {
                if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
                {
                    myClick.Start();
                }
                this.SetLvlBtInvisible();
                this.lvlStartText.Visibility = ViewStates.Visible;
                if (sLanguage == "EN")
                    this.lvlStartText.SetText(Resource.String.lvl_Settings);
                if (sLanguage == "DE")
                    this.lvlStartText.SetText(Resource.String.lvl_SettingsDE);

                this.myInfobox.Visibility = ViewStates.Visible;
                this.closebt.Visibility = ViewStates.Visible;
                this.levelBtName.Visibility = ViewStates.Invisible;
                this.starGold.Visibility = ViewStates.Invisible;
                this.starSilver.Visibility = ViewStates.Invisible;
                this.starBronze.Visibility = ViewStates.Invisible;
                this.chooseAgamebt_.Visibility = ViewStates.Invisible;
                this.aboutbt.Visibility = ViewStates.Invisible;
                this.mySettings.Visibility = ViewStates.Invisible;
                this.startbt_.Visibility = ViewStates.Invisible;
                this.startbt2_.Visibility = ViewStates.Invisible;
                setButtonPos(chooseCalcKindMult, 51 * widthInPX / 100, 52 * heightInPX / 100 - (chooseCalcKindPlus.LayoutParameters.Height / (2 * faktorHeightDP)), 120, 90, Resource.Drawable.myYellowButton, "x");
                setButtonPos(chooseCalcKindPlus, 51 * widthInPX / 100 - chooseCalcKindMult.LayoutParameters.Width - 5, 52 * heightInPX / 100 - (chooseCalcKindPlus.LayoutParameters.Height / (2 * faktorHeightDP)), 120, 90, Resource.Drawable.myRedButton, "+");
                setButtonPos(chooseCalcKindMinus, 51 * widthInPX / 100 - (2 * chooseCalcKindMult.LayoutParameters.Width) - 10, 52 * heightInPX / 100 - (chooseCalcKindPlus.LayoutParameters.Height / (2 * faktorHeightDP)), 120, 90, Resource.Drawable.blau2, "-");
                setButtonPos(chooseCalcKindDiv, 51 * widthInPX / 100 + chooseCalcKindMult.LayoutParameters.Width + 5, 52 * heightInPX / 100 - (chooseCalcKindPlus.LayoutParameters.Height / (2 * faktorHeightDP)), 120, 90, Resource.Drawable.gelb2, ":");
				setButtonPos(myOK, 51 * widthInPX / 100 + chooseCalcKindMult.LayoutParameters.Width + 5, 52 * heightInPX / 100 - (chooseCalcKindPlus.LayoutParameters.Height / (2 * faktorHeightDP)) + chooseCalcKindPlus.LayoutParameters.Height + 10, 120, 90, Resource.Drawable.gruen, "OK");


				setButtonPos(btToggleSound, 51 * widthInPX / 100 - (2 * chooseCalcKindMult.LayoutParameters.Width) - 10, 52 * heightInPX / 100 - (chooseCalcKindPlus.LayoutParameters.Height / (2 * faktorHeightDP)) + chooseCalcKindPlus.LayoutParameters.Height + 10, 180, 90, Resource.Drawable.blau, btToggleSound.Text);
                setButtonPos(btChangeLanguage, 51 * widthInPX / 100 - (2 * chooseCalcKindMult.LayoutParameters.Width) + btChangeLanguage.LayoutParameters.Width - 2, 52 * heightInPX / 100 - (chooseCalcKindPlus.LayoutParameters.Height / (2 * faktorHeightDP)) + chooseCalcKindPlus.LayoutParameters.Height + 10, 180, 90, Resource.Drawable.gelb, btChangeLanguage.Text);

                mySong.Stop();
            };
            // Flips the sound text between the on and off resources of the current language and
            // stores the new text in sSound; it reaches the file on the next SetStartview.
            this.btToggleSound.Click += delegate
            {
                if ((sSound == "Sound ON") | (sSound == "Sound AN"))
                {
                    if (sLanguage == "EN")
                        btToggleSound.SetText(Resource.String.sound_off);
                    if (sLanguage == "DE")
                        btToggleSound.SetText(Resource.String.sound_offDE);
                }
                else
                {
                    if (sLanguage == "EN")
                        btToggleSound.SetText(Resource.String.sound_on);
                    if (sLanguage == "DE")
                        btToggleSound.SetText(Resource.String.sound_onDE);
                }
                sSound = btToggleSound.Text;
            };
            // EN becomes DE and any other value becomes EN; setToggleButtons then relabels
            // heading, sound button and name.
            this.btChangeLanguage.Click += delegate
            {
                if (sLanguage == "EN")
                    sLanguage = "DE";
                else
                    sLanguage = "EN";
                btChangeLanguage.Text = sLanguage;
                setToggleButtons();
			};
            // Stops the running loop at its next check; ibCancel also skips the remaining moves
            // and the medal.
            this.cancelbt.Click += delegate
            {
                levelrun = 0;
                ibCancel = 1;
            };
            // Returns to the menu through SetStartview, which also saves the settings.
            this.closebt.Click += delegate
            {
                if ((this.sSound == "Sound ON") | (this.sSound == "Sound AN"))
                {
                    myClick.Start();
                }
                this.SetLvlBtInvisible();
                this.levelBtName.Visibility = ViewStates.Visible;
                this.starGold.Visibility = ViewStates.Visible;
                this.starSilver.Visibility = ViewStates.Visible;
                this.starBronze.Visibility = ViewStates.Visible;
                this.chooseAgamebt_.Visibility = ViewStates.Visible;
                this.lvlStartText.Text = "";
                SetStartview();
            };
			// Picks the operation and grays its label; it applies from the next level and is saved
			// by SetStartview.
			this.chooseCalcKindPlus.Click += delegate
			{
				levelBtArt = "Addition";
				chooseCalcKindPlus.SetTextColor(Color.LightGray);
				chooseCalcKindMult.SetTextColor(Color.White);
				chooseCalcKindDiv.SetTextColor(Color.White);
				chooseCalcKindMinus.SetTextColor(Color.White);
				sCalcArt = "+";
				
			};
			this.chooseCalcKindMinus.Click += delegate
			{
				levelBtArt = "Subtraction";
				chooseCalcKindPlus.SetTextColor(Color.White);
				chooseCalcKindMult.SetTextColor(Color.White);
				chooseCalcKindDiv.SetTextColor(Color.White);
				chooseCalcKindMinus.SetTextColor(Color.LightGray);
				sCalcArt = "-";
				
			};
			this.chooseCalcKindMult.Click += delegate
			{
				levelBtArt = "Multiplication";
				chooseCalcKindPlus.SetTextColor(Color.White);
				chooseCalcKindMult.SetTextColor(Color.LightGray);
				chooseCalcKindDiv.SetTextColor(Color.White);
				chooseCalcKindMinus.SetTextColor(Color.White);
				sCalcArt = "x";
				
			};
			this.chooseCalcKindDiv.Click += delegate
			{
				levelBtArt = "Division";
				chooseCalcKindPlus.SetTextColor(Color.White);
				chooseCalcKindMult.SetTextColor(Color.White);
				chooseCalcKindDiv.SetTextColor(Color.LightGray);
				chooseCalcKindMinus.SetTextColor(Color.White);
				sCalcArt = ":";
			
			};
			// OK acts like close, so it saves as well.
			this.myOK.Click += delegate
			{
				this.closebt.PerformClick();
			};
        }
        /// <summary>
        /// Shows a text page with a close button over the hidden menu, using the EN or DE resource;
        /// with showversion true, ## in the text becomes Buildversion followed by the assembly
        /// version. The music stops.
        /// </summary>
        private void showinfo(int TextEN, int TextDE, bool showversion = true)
            {
            SetLvlBtInvisible();
            myInfobox.Visibility = ViewStates.Visible;
            this.closebt.Visibility = ViewStates.Visible;
            myTextAbout.Visibility = ViewStates.Visible;
            this.levelBtName.Visibility = ViewStates.Invisible;
            starGold.Visibility = ViewStates.Invisible;
            starSilver.Visibility = ViewStates.Invisible;
            starBronze.Visibility = ViewStates.Invisible;
            chooseAgamebt_.Visibility = ViewStates.Invisible;
			aboutbt.Visibility = ViewStates.Invisible;
			mySettings.Visibility = ViewStates.Invisible;
			btToggleSound.Visibility = ViewStates.Invisible;
			btChangeLanguage.Visibility = ViewStates.Invisible;
			startbt_.Visibility = ViewStates.Invisible;
			startbt2_.Visibility = ViewStates.Invisible;
			if (sLanguage == "EN")
                    myTextAbout.SetText(TextEN);
            if (sLanguage == "DE")
                myTextAbout.SetText(TextDE);

            if (showversion)
            {
                myTextAbout.Text = myTextAbout.Text.Replace("##", "Buildversion " + System.Reflection.Assembly.GetExecutingAssembly().GetName().Version);
            }
            myTextAbout.BringToFront();
            mySong.Stop();
        }
        /// <summary>
        /// Relabels the settings heading, the sound button for the current sound state and the name
        /// for the current language; sSound is read but not changed.
        /// </summary>
        private void setToggleButtons()
        {
            if (sLanguage == "EN")
                lvlStartText.SetText(Resource.String.lvl_Settings);
            if (sLanguage == "DE")
                lvlStartText.SetText(Resource.String.lvl_SettingsDE);


            if ((sSound == "Sound ON") | (sSound == "Sound AN"))
            {
                if (sLanguage == "EN")
                    btToggleSound.SetText(Resource.String.sound_on);
                if (sLanguage == "DE")
                    btToggleSound.SetText(Resource.String.sound_onDE);
            }
            else
            {
                if (sLanguage == "EN") btToggleSound.SetText(Resource.String.sound_off);
                if (sLanguage == "DE") btToggleSound.SetText(Resource.String.sound_offDE);
            }

            if (sLanguage == "EN")
                sName = this.GetString(Resource.String.user_name);
            if (sLanguage == "DE")
                sName = this.GetString(Resource.String.user_nameDE);

        }
		/// <summary>
		/// Checks a race answer: a match raises iRight, shows the solved task and sets ibRight for
		/// RunGame2's next tick, while any answer raises iProgress and refreshes the three
		/// counters. The sum parameter receives the field's value and hides the field here.
		/// </summary>
		private void checkSumG2(int checkvalue, int sum)
		{
			if (checkvalue == sum)
			{
				iRight++;
				setLevelCalc(this.lvlbtCalc, a.ToString(), b.ToString(), 10, 79 * heightInPX / 100, 280, 110, 0, sCalcArt,true);
				ibRight = 1;
			}
			else
			{
				iWrong++;
			}
			iProgress++;
			myProgress.Text = iProgress.ToString() + "/20";
			lvlbtOK.Text = iRight.ToString();
			lvlbtNOK.Text = iWrong.ToString();
		}
		/// <summary>
		/// Looks up every view field in the chosen layout; FindViewById returns null for a missing
		/// id, so all three layouts must hold every id used here.
		/// </summary>
		private void FindScreenObjects()

		{
			myTitle = FindViewById<TextView>(Resource.Id.myTitle);
			lvlStartText = FindViewById<Button>(Resource.Id.lvlStartText);
			lvlbt1 = FindViewById<Button>(Resource.Id.lvlbt1);
			lvlbt2 = FindViewById<Button>(Resource.Id.lvlbt2);
			lvlbt3 = FindViewById<Button>(Resource.Id.lvlbt3);
			lvlbt4 = FindViewById<Button>(Resource.Id.lvlbt4);
			lvlbt5 = FindViewById<Button>(Resource.Id.lvlbt5);
			lvlbt6 = FindViewById<Button>(Resource.Id.lvlbt6);
			lvlbt7 = FindViewById<Button>(Resource.Id.lvlbt7);
			lvlbt8 = FindViewById<Button>(Resource.Id.lvlbt8);
			lvlbt9 = FindViewById<Button>(Resource.Id.lvlbt9);
			lvlbt10 = FindViewById<Button>(Resource.Id.lvlbt10);
			myProgress = FindViewById<Button>(Resource.Id.myProgress);
			myInfobox = FindViewById<Button>(Resource.Id.myInfobox);
			myTextAbout = FindViewById<Button>(Resource.Id.myTextAbout);
			myGrid = FindViewById<RelativeLayout>(Resource.Id.myGrid);
			mole1 = FindViewById<Button>(Resource.Id.mole1);
			mole_1 = FindViewById<Button>(Resource.Id.mole_1);
			mole_12 = FindViewById<ImageView>(Resource.Id.mole_12);
			mole2 = FindViewById<Button>(Resource.Id.mole2);
			mole_2 = FindViewById<Button>(Resource.Id.mole_2);
			mole_22 = FindViewById<ImageView>(Resource.Id.mole_22);
			mole3 = FindViewById<Button>(Resource.Id.mole3);
			mole_3 = FindViewById<Button>(Resource.Id.mole_3);
			mole_32 = FindViewById<ImageView>(Resource.Id.mole_32);
			mole4 = FindViewById<Button>(Resource.Id.mole4);
			mole_4 = FindViewById<Button>(Resource.Id.mole_4);
			mole_42 = FindViewById<ImageView>(Resource.Id.mole_42);
			mole5 = FindViewById<Button>(Resource.Id.mole5);
			mole_5 = FindViewById<Button>(Resource.Id.mole_5);
			mole_52 = FindViewById<ImageView>(Resource.Id.mole_52);
			chooseAgamebt_ = FindViewById<ImageButton>(Resource.Id.chooseAgamebt_);
			startbt_ = FindViewById<ImageButton>(Resource.Id.startbt_);
			startbt2_ = FindViewById<ImageButton>(Resource.Id.startbt2_);
			aboutbt = FindViewById<Button>(Resource.Id.aboutbt);
			closebt = FindViewById<Button>(Resource.Id.closebt);
			cancelbt = FindViewById<Button>(Resource.Id.cancelbt);
			myPokal = FindViewById<Button>(Resource.Id.myPokal);
			myPokalText = FindViewById<Button>(Resource.Id.myPokalText);
			mySettings = FindViewById<Button>(Resource.Id.mySettings);
			LevelBtGame21 = FindViewById<Button>(Resource.Id.LevelBtGame21);
			LevelBtGame22 = FindViewById<Button>(Resource.Id.LevelBtGame22);
			LevelBtGame23 = FindViewById<Button>(Resource.Id.LevelBtGame23);
			btFlag1 = FindViewById<Button>(Resource.Id.btFlag1);
			btFlag2 = FindViewById<Button>(Resource.Id.btFlag2);
			btFlag3 = FindViewById<Button>(Resource.Id.btFlag3);
			btraceMole1 = FindViewById<Button>(Resource.Id.btraceMole1);
			btraceMole2 = FindViewById<Button>(Resource.Id.btraceMole2);
			lvlbtCalc = FindViewById<Button>(Resource.Id.lvlbtCalc);
			levelBtName = FindViewById<Button>(Resource.Id.levelBtName);
			chooseCalcKindPlus = FindViewById<Button>(Resource.Id.chooseCalcKindPlus);
			chooseCalcKindMinus = FindViewById<Button>(Resource.Id.chooseCalcKindMinus);
			chooseCalcKindMult = FindViewById<Button>(Resource.Id.chooseCalcKindMult);
			chooseCalcKindDiv = FindViewById<Button>(Resource.Id.chooseCalcKindDiv);
			lvlbtOK = FindViewById<Button>(Resource.Id.lvlbtOK);
			lvlbtNOK = FindViewById<Button>(Resource.Id.lvlbtNOK);
			starGold = FindViewById<Button>(Resource.Id.starGold);
			starSilver = FindViewById<Button>(Resource.Id.starSilver);
			starBronze = FindViewById<Button>(Resource.Id.starBronze);
            myOK = FindViewById<Button>(Resource.Id.myOK);
            btToggleSound = FindViewById<Button>(Resource.Id.btToggleSound);
            btChangeLanguage = FindViewById<Button>(Resource.Id.btChangeLanguage);
		}
		/// <summary>
		/// Returns the value a mole or answer button shows for first operand la. With the task's
		/// own a it gives the right answer; with a random la it gives a candidate that may still
		/// equal the answer. For :, a la other than the dividend is shown as itself; for x, a
		/// mismatching la is ignored and a random multiple of lb returned, with lb 4 one of 4 to
		/// 36; + gives la + lb and - the distance.
		/// </summary>
		private int setSum(int la, int lb, string rArt)
		{
			switch (rArt)
			{
				case ":":
					if ((sum * lb) == la) return sum;
					return la;
				case "x":
					if ((la * lb) == sum) return sum;
					return (rnd.NextInt(9) + 1) * lb;
				case "+":
					return la + lb;
				case "-":
					return System.Math.Abs(la - lb);
				default:
                    return 0;
			}
		}

        /// <summary>
        /// Writes the text to the file in the Personal special folder, replacing any earlier
        /// content.
        /// </summary>
        public void SaveData(string filename, string text)
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            File.WriteAllText(System.IO.Path.Combine(path, filename), text);
        }

        /// <summary>
        /// Reads the whole file; a missing file throws, which OnCreate catches.
        /// </summary>
        public string LoadData(string filename) 
        {
            string path = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            return File.ReadAllText(System.IO.Path.Combine(path, filename));
        }
        /// <summary>
        /// Picks a hole from 1 to 5 and pops it; when the pick matches the last hole nothing pops
        /// this tick. At the 1.5 s action rate a hole can pop again after about 3 s, when its
        /// animation of about 2.5 s is over.
        /// </summary>
        private void animateMoles()
        {

            hole = rnd.NextInt(5) + 1;
            
            if (hole != holeold)
            {
                holeold = hole;
                if (hole == 1)
                {
                    selectAnimation(mole_1, mole_12, 1);
                }
                if (hole == 2)
                {
                    selectAnimation(mole_2, mole_22, 2);
                }
                if (hole == 3)
                {
                    selectAnimation(mole_3, mole_32, 3);
                }
                if (hole == 4)
                {
                    selectAnimation(mole_4, mole_42, 4);
                }
                if (hole == 5)
                {
                    selectAnimation(mole_5, mole_52, 5);
                }
            }
        }
        /// <summary>
        /// Counts the pop in iShowRight and runs one of five animations chosen at random; two of
        /// them also animate the hole's image layer.
        /// </summary>
        private void selectAnimation(Button bt1, ImageView bt2, int index)
        {
            iShowRight++;
            switch (rnd.NextInt(5))
            {
                case 0:
                    animate(bt1, index);
                    break;
                case 1:
                    animate2(bt1, bt2, index);
                    break;
                case 2:
                    animate3(bt1, index);
                    break;
                case 3:
                    animate4(bt1, bt2, index);
                    break;
                case 4:
                    animate5(bt1, index);
                    break;
                default:
                    animate(bt1, index);
                    break;
            }
        }
        /// <summary>
        /// Raises the mole in eight 10 ms frames, shows a number for 2 s, clears it and lowers the
        /// mole in eight 50 ms frames. The number is right when the draw is 1, one chance in four,
        /// or when iShowRight passed 6, so every seventh pop at the latest shows it.
        /// </summary>
        private async void animate(Button obj, int index)
        {
            obj.SetBackgroundResource(Resource.Drawable.mole_start01);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start02);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start03);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start04);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start05);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start06);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start07);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start08);
            await Task.Delay(10);
            obj.SetTextColor(Color.DarkGray);

 			obj.SetTextSize(Android.Util.ComplexUnitType.Pt, 16);
			// 0 to 3; only 1 shows the right answer.
			atmp = rnd.NextInt(4);
            if (iShowRight > 6)
            {
                atmp = 1;
            }
            if (atmp == 1)
            {
                iShowRight = 0;
                // Trailing newlines are part of the text; checkMole strips them before parsing.
                obj.Text = setSum(a, b, sCalcArt).ToString() + "\n\n";
            }
            else
            {
                // Wrong candidate from a first operand of 1 to maxwert; it can match the answer,
                // and a tap on it then counts as right.
                obj.Text = setSum(rnd.NextInt(maxwert) + 1, b, sCalcArt).ToString() + "\n\n";
			}
			// Large screens get extra newlines after the number.
			if (widthInDP >= 1280)
			{
				obj.Text += "\n\n";
			}
            obj.SetBackgroundResource(Resource.Drawable.mole_start09);
            await Task.Delay(2000);
            // Only newlines remain, so checkMole ignores taps while the mole drops.
            obj.Text = "\n\n";
            obj.SetBackgroundResource(Resource.Drawable.mole_start08);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start07);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start06);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start05);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start04);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start03);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start02);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start01);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start00);

        }
        /// <summary>
        /// Same timing and number rule as animate, with the image layer stepping through its own
        /// frames alongside and ending on mole1a.
        /// </summary>
        private async void animate2(Button obj, ImageView obj2, int index)
        {
            obj.SetBackgroundResource(Resource.Drawable.mole_start01);
            obj2.SetBackgroundResource(Resource.Drawable.mole1b);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start02);
            obj2.SetBackgroundResource(Resource.Drawable.mole1c);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start03);
            obj2.SetBackgroundResource(Resource.Drawable.mole1d);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start04);
            obj2.SetBackgroundResource(Resource.Drawable.mole1e);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start05);
            obj2.SetBackgroundResource(Resource.Drawable.mole1f);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start06);
            obj2.SetBackgroundResource(Resource.Drawable.mole1g);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start07);
            obj2.SetBackgroundResource(Resource.Drawable.mole1h);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole_start08);
            obj2.SetBackgroundResource(Resource.Drawable.mole2);
            await Task.Delay(10);
            obj.SetTextColor(Color.DarkGray);
 			obj.SetTextSize(Android.Util.ComplexUnitType.Pt, 16);
			// Same one-in-four draw, forced once iShowRight passed 6.
			atmp = rnd.NextInt(4);
            if (iShowRight > 6)
            {
                atmp = 1;
            }
            if (atmp == 1)
            {
                iShowRight = 0;
                obj.Text = setSum(a, b, sCalcArt).ToString() + "\n\n";
            }
            else
            {
                obj.Text = setSum(rnd.NextInt(maxwert) + 1, b, sCalcArt).ToString() + "\n\n";
			}
			if (widthInDP >= 1280)
			{
				obj.Text += "\n\n";
			}
			obj.SetBackgroundResource(Resource.Drawable.mole_start09);
            obj2.SetBackgroundResource(Resource.Drawable.mole3);

            await Task.Delay(2000);
            // Clearing the number also stops checkMole from accepting taps on this hole.
            obj.Text = "\n\n";
            obj.SetBackgroundResource(Resource.Drawable.mole_start08);
            obj2.SetBackgroundResource(Resource.Drawable.mole2);
            
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start07);

            obj2.SetBackgroundResource(Resource.Drawable.mole1h);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start06);

            obj2.SetBackgroundResource(Resource.Drawable.mole1g);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start05);

            obj2.SetBackgroundResource(Resource.Drawable.mole1f);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start04);

            obj2.SetBackgroundResource(Resource.Drawable.mole1e);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start03);

            obj2.SetBackgroundResource(Resource.Drawable.mole1d);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start02);

            obj2.SetBackgroundResource(Resource.Drawable.mole1c);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start01);

            obj2.SetBackgroundResource(Resource.Drawable.mole1b);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start00);

            obj2.SetBackgroundResource(Resource.Drawable.mole1a);

        }
        /// <summary>
        /// Same as animate using the mole3 frame set and ending on mole_start00.
        /// </summary>
        private async void animate3(Button obj, int index)
        {
            obj.SetBackgroundResource(Resource.Drawable.mole3a);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3b);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3c);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3d);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3e);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3f);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3g);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3h);
            await Task.Delay(10);
            obj.SetTextColor(Color.DarkGray);
 			obj.SetTextSize(Android.Util.ComplexUnitType.Pt, 16);
			// Same one-in-four draw, forced once iShowRight passed 6.
			atmp = rnd.NextInt(4);
            if (iShowRight > 6)
            {
                atmp = 1;
            }
            if (atmp == 1)
            {
                iShowRight = 0; obj.Text = setSum(a, b, sCalcArt).ToString() + "\n\n";
            }
            else
            {
                obj.Text = setSum(rnd.NextInt(maxwert) + 1, b, sCalcArt).ToString() + "\n\n";
			}
			if (widthInDP >= 1280)
			{
				obj.Text += "\n\n";
			}
			obj.SetBackgroundResource(Resource.Drawable.mole3i);
            await Task.Delay(2000);
            // Cleared text makes later taps on this hole parse-fail and get ignored.
            obj.Text = "\n\n";
            obj.SetBackgroundResource(Resource.Drawable.mole3h);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3g);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3f);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3e);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3d);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3c);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3b);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3a);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start00);
            
        }
        /// <summary>
        /// Combines the mole3 frames of animate3 with the image layer frames of animate2, both
        /// returning to their rest images.
        /// </summary>
        private async void animate4(Button obj, ImageView obj2, int index)
        {
            obj.SetBackgroundResource(Resource.Drawable.mole3a);
            obj2.SetBackgroundResource(Resource.Drawable.mole1b);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3b);
            obj2.SetBackgroundResource(Resource.Drawable.mole1c);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3c);
            obj2.SetBackgroundResource(Resource.Drawable.mole1d);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3d);
            obj2.SetBackgroundResource(Resource.Drawable.mole1e);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3e);
            obj2.SetBackgroundResource(Resource.Drawable.mole1f);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3f);
            obj2.SetBackgroundResource(Resource.Drawable.mole1g);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3g);
            obj2.SetBackgroundResource(Resource.Drawable.mole1h);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole3h);
            obj2.SetBackgroundResource(Resource.Drawable.mole2);
            await Task.Delay(10);
            obj.SetTextColor(Color.DarkGray);
 			obj.SetTextSize(Android.Util.ComplexUnitType.Pt, 16);
			// Same one-in-four draw, forced once iShowRight passed 6.
			atmp = rnd.NextInt(4);
            if (iShowRight > 6)
            {
                atmp = 1;
            }
            if (atmp == 1)
            {
                iShowRight = 0;
                obj.Text = setSum(a, b, sCalcArt).ToString() + "\n\n";
            }
            else
            {
                obj.Text = setSum(rnd.NextInt(maxwert) + 1, b, sCalcArt).ToString() + "\n\n";
			}
			if (widthInDP >= 1280)
			{
				obj.Text += "\n\n";
			}
			obj.SetBackgroundResource(Resource.Drawable.mole3i);
            obj2.SetBackgroundResource(Resource.Drawable.mole3);
            await Task.Delay(2000);
            // Cleared text makes later taps on this hole parse-fail and get ignored.
            obj.Text = "\n\n";
            obj.SetBackgroundResource(Resource.Drawable.mole3h);
            obj2.SetBackgroundResource(Resource.Drawable.mole2);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3g);
            obj2.SetBackgroundResource(Resource.Drawable.mole1h);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3f);
            obj2.SetBackgroundResource(Resource.Drawable.mole1g);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3e);
            obj2.SetBackgroundResource(Resource.Drawable.mole1f);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3d);
            obj2.SetBackgroundResource(Resource.Drawable.mole1e);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3c);
            obj2.SetBackgroundResource(Resource.Drawable.mole1d);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3b);
            obj2.SetBackgroundResource(Resource.Drawable.mole1c);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole3a);
            obj2.SetBackgroundResource(Resource.Drawable.mole1b);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start00);
            obj2.SetBackgroundResource(Resource.Drawable.mole1a);

        }
        /// <summary>
        /// Same as animate using the mole2 frame set and ending on mole_start00.
        /// </summary>
        private async void animate5(Button obj, int index)
        {
            obj.SetBackgroundResource(Resource.Drawable.mole2a);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole2b);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole2c);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole2d);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole2e);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole2f);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole2g);
            await Task.Delay(10);
            obj.SetBackgroundResource(Resource.Drawable.mole2h);
            await Task.Delay(10);
            obj.SetTextColor(Color.DarkGray);
 			obj.SetTextSize(Android.Util.ComplexUnitType.Pt, 16);
			// Same one-in-four draw, forced once iShowRight passed 6.
			atmp = rnd.NextInt(4);
            if (iShowRight > 6)
            {
                atmp = 1;
            }
            if (atmp == 1)
            {
                iShowRight = 0;
                obj.Text = setSum(a, b, sCalcArt).ToString() + "\n\n";
            }
            else
            {
                obj.Text = setSum(rnd.NextInt(maxwert) + 1, b, sCalcArt).ToString() + "\n\n";
			}
			if (widthInDP >= 1280)
			{
				obj.Text += "\n\n";
			}
			obj.SetBackgroundResource(Resource.Drawable.mole2i);
            await Task.Delay(2000);
            // Cleared text makes later taps on this hole parse-fail and get ignored.
            obj.Text = "\n\n";
            obj.SetBackgroundResource(Resource.Drawable.mole2h);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole2g);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole2f);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole2e);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole2d);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole2c);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole2b);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole2a);
            await Task.Delay(50);
            obj.SetBackgroundResource(Resource.Drawable.mole_start00);
            

        }
        
        #endregion
    }


}
