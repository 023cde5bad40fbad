#pragma warning disable 1591

namespace mathie_the_mole {
	
	
	/// <summary>
	///  Wrap android.content.res.Resources 
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public class Resource {
		
		static Resource() {
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public static void UpdateIdValues() {
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class Attribute {
			
			static Attribute() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute() {
			}
			
			public const int adSize = 2130771974;
			
			public const int adSizes = 2130771975;
			
			public const int adUnitId = 2130771976;
			
			public const int buttonSize = 2130771971;
			
			public const int circleCrop = 2130771970;
			
			public const int colorScheme = 2130771972;
			
			public const int imageAspectRatio = 2130771969;
			
			public const int imageAspectRatioAdjust = 2130771968;
			
			public const int scopeUris = 2130771973;
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class Color {
			
			static Color() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color() {
			}
			
			public const int common_action_bar_splitter = 2131165192;
			
			public const int common_google_signin_btn_text_dark = 2131165201;
			
			public const int common_google_signin_btn_text_dark_default = 2131165193;
			
			public const int common_google_signin_btn_text_dark_disabled = 2131165195;
			
			public const int common_google_signin_btn_text_dark_focused = 2131165196;
			
			public const int common_google_signin_btn_text_dark_pressed = 2131165194;
			
			public const int common_google_signin_btn_text_light = 2131165202;
			
			public const int common_google_signin_btn_text_light_default = 2131165197;
			
			public const int common_google_signin_btn_text_light_disabled = 2131165199;
			
			public const int common_google_signin_btn_text_light_focused = 2131165200;
			
			public const int common_google_signin_btn_text_light_pressed = 2131165198;
			
			public const int common_plus_signin_btn_text_dark = 2131165203;
			
			public const int common_plus_signin_btn_text_dark_default = 2131165184;
			
			public const int common_plus_signin_btn_text_dark_disabled = 2131165186;
			
			public const int common_plus_signin_btn_text_dark_focused = 2131165187;
			
			public const int common_plus_signin_btn_text_dark_pressed = 2131165185;
			
			public const int common_plus_signin_btn_text_light = 2131165204;
			
			public const int common_plus_signin_btn_text_light_default = 2131165188;
			
			public const int common_plus_signin_btn_text_light_disabled = 2131165190;
			
			public const int common_plus_signin_btn_text_light_focused = 2131165191;
			
			public const int common_plus_signin_btn_text_light_pressed = 2131165189;
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class Drawable {
			
			static Drawable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable() {
			}
			
			public const int bg2Quer = 2130837504;
			
			public const int bg2QuerSmall = 2130837505;
			
			public const int blau = 2130837635;
			
			public const int blau2 = 2130837636;
			
			public const int ButtonBlue = 2130837506;
			
			public const int ButtonBrown = 2130837507;
			
			public const int ButtonGold = 2130837508;
			
			public const int ButtonGreen = 2130837509;
			
			public const int ButtonGreenSmall = 2130837510;
			
			public const int ButtonLightBlue = 2130837511;
			
			public const int ButtonLila = 2130837512;
			
			public const int ButtonPink = 2130837513;
			
			public const int ButtonRed = 2130837514;
			
			public const int ButtonStart1 = 2130837515;
			
			public const int ButtonStart2 = 2130837516;
			
			public const int ButtonStartLeft = 2130837517;
			
			public const int ButtonStartRight = 2130837518;
			
			public const int ButtonWhite = 2130837519;
			
			public const int ButtonYellow = 2130837520;
			
			public const int cap00 = 2130837521;
			
			public const int cap01 = 2130837522;
			
			public const int cap02 = 2130837523;
			
			public const int cap03 = 2130837524;
			
			public const int cap04 = 2130837525;
			
			public const int cap05 = 2130837526;
			
			public const int cap06 = 2130837527;
			
			public const int cap07 = 2130837528;
			
			public const int cap08 = 2130837529;
			
			public const int cap09 = 2130837530;
			
			public const int common_full_open_on_phone = 2130837531;
			
			public const int common_google_signin_btn_icon_dark = 2130837532;
			
			public const int common_google_signin_btn_icon_dark_disabled = 2130837533;
			
			public const int common_google_signin_btn_icon_dark_focused = 2130837534;
			
			public const int common_google_signin_btn_icon_dark_normal = 2130837535;
			
			public const int common_google_signin_btn_icon_dark_pressed = 2130837536;
			
			public const int common_google_signin_btn_icon_light = 2130837537;
			
			public const int common_google_signin_btn_icon_light_disabled = 2130837538;
			
			public const int common_google_signin_btn_icon_light_focused = 2130837539;
			
			public const int common_google_signin_btn_icon_light_normal = 2130837540;
			
			public const int common_google_signin_btn_icon_light_pressed = 2130837541;
			
			public const int common_google_signin_btn_text_dark = 2130837542;
			
			public const int common_google_signin_btn_text_dark_disabled = 2130837543;
			
			public const int common_google_signin_btn_text_dark_focused = 2130837544;
			
			public const int common_google_signin_btn_text_dark_normal = 2130837545;
			
			public const int common_google_signin_btn_text_dark_pressed = 2130837546;
			
			public const int common_google_signin_btn_text_light = 2130837547;
			
			public const int common_google_signin_btn_text_light_disabled = 2130837548;
			
			public const int common_google_signin_btn_text_light_focused = 2130837549;
			
			public const int common_google_signin_btn_text_light_normal = 2130837550;
			
			public const int common_google_signin_btn_text_light_pressed = 2130837551;
			
			public const int common_ic_googleplayservices = 2130837552;
			
			public const int common_plus_signin_btn_icon_dark = 2130837553;
			
			public const int common_plus_signin_btn_icon_dark_disabled = 2130837554;
			
			public const int common_plus_signin_btn_icon_dark_focused = 2130837555;
			
			public const int common_plus_signin_btn_icon_dark_normal = 2130837556;
			
			public const int common_plus_signin_btn_icon_dark_pressed = 2130837557;
			
			public const int common_plus_signin_btn_icon_light = 2130837558;
			
			public const int common_plus_signin_btn_icon_light_disabled = 2130837559;
			
			public const int common_plus_signin_btn_icon_light_focused = 2130837560;
			
			public const int common_plus_signin_btn_icon_light_normal = 2130837561;
			
			public const int common_plus_signin_btn_icon_light_pressed = 2130837562;
			
			public const int common_plus_signin_btn_text_dark = 2130837563;
			
			public const int common_plus_signin_btn_text_dark_disabled = 2130837564;
			
			public const int common_plus_signin_btn_text_dark_focused = 2130837565;
			
			public const int common_plus_signin_btn_text_dark_normal = 2130837566;
			
			public const int common_plus_signin_btn_text_dark_pressed = 2130837567;
			
			public const int common_plus_signin_btn_text_light = 2130837568;
			
			public const int common_plus_signin_btn_text_light_disabled = 2130837569;
			
			public const int common_plus_signin_btn_text_light_focused = 2130837570;
			
			public const int common_plus_signin_btn_text_light_normal = 2130837571;
			
			public const int common_plus_signin_btn_text_light_pressed = 2130837572;
			
			public const int dunkelblau = 2130837637;
			
			public const int dunkelrot = 2130837638;
			
			public const int game1default = 2130837573;
			
			public const int game1rollover = 2130837574;
			
			public const int game2default = 2130837575;
			
			public const int game2rollover = 2130837576;
			
			public const int gelb = 2130837639;
			
			public const int gelb2 = 2130837640;
			
			public const int gruen = 2130837641;
			
			public const int hinweisschildkleiner = 2130837577;
			
			public const int huegelKlein = 2130837578;
			
			public const int huegelKlein2 = 2130837579;
			
			public const int Icon = 2130837580;
			
			public const int info = 2130837581;
			
			public const int landscapeRace = 2130837582;
			
			public const int landscapeRaceSmall = 2130837583;
			
			public const int mathie2 = 2130837642;
			
			public const int mathie2klein = 2130837643;
			
			public const int mathiespiel2png = 2130837644;
			
			public const int mathiespiel2pngklein = 2130837645;
			
			public const int mathiestart5 = 2130837646;
			
			public const int mathiestart5klein = 2130837647;
			
			public const int mathyRace1 = 2130837584;
			
			public const int mathyRace2 = 2130837585;
			
			public const int mathyRace3 = 2130837586;
			
			public const int mathyRaceBlau1 = 2130837587;
			
			public const int mathyRaceBlau2 = 2130837588;
			
			public const int mathyRaceBlau3 = 2130837589;
			
			public const int maulwurf = 2130837590;
			
			public const int maulwurfKlein = 2130837591;
			
			public const int maulwurfKlein10 = 2130837592;
			
			public const int maulwurfKlein11 = 2130837593;
			
			public const int maulwurfKlein12 = 2130837594;
			
			public const int maulwurfKlein13 = 2130837595;
			
			public const int maulwurfKlein14 = 2130837596;
			
			public const int maulwurfKlein15 = 2130837597;
			
			public const int maulwurfKlein16 = 2130837598;
			
			public const int maulwurfKlein17 = 2130837599;
			
			public const int maulwurfKlein18 = 2130837600;
			
			public const int maulwurfKlein19 = 2130837601;
			
			public const int maulwurfKlein2 = 2130837602;
			
			public const int maulwurfKlein21 = 2130837603;
			
			public const int maulwurfKlein22 = 2130837604;
			
			public const int maulwurfKlein23 = 2130837605;
			
			public const int maulwurfKlein24 = 2130837606;
			
			public const int maulwurfKlein25 = 2130837607;
			
			public const int maulwurfKlein26 = 2130837608;
			
			public const int maulwurfKlein27 = 2130837609;
			
			public const int maulwurfKlein28 = 2130837610;
			
			public const int maulwurfKlein29 = 2130837611;
			
			public const int maulwurfKlein31 = 2130837612;
			
			public const int maulwurfKlein32 = 2130837613;
			
			public const int maulwurfKlein33 = 2130837614;
			
			public const int maulwurfKlein34 = 2130837615;
			
			public const int maulwurfKlein35 = 2130837616;
			
			public const int maulwurfKlein36 = 2130837617;
			
			public const int maulwurfKlein37 = 2130837618;
			
			public const int maulwurfKlein38 = 2130837619;
			
			public const int maulwurfKlein39 = 2130837620;
			
			public const int mole1a = 2130837648;
			
			public const int mole1b = 2130837649;
			
			public const int mole1c = 2130837650;
			
			public const int mole1d = 2130837651;
			
			public const int mole1e = 2130837652;
			
			public const int mole1f = 2130837653;
			
			public const int mole1g = 2130837654;
			
			public const int mole1h = 2130837655;
			
			public const int mole2 = 2130837656;
			
			public const int mole2a = 2130837657;
			
			public const int mole2b = 2130837658;
			
			public const int mole2c = 2130837659;
			
			public const int mole2d = 2130837660;
			
			public const int mole2e = 2130837661;
			
			public const int mole2f = 2130837662;
			
			public const int mole2g = 2130837663;
			
			public const int mole2h = 2130837664;
			
			public const int mole2i = 2130837665;
			
			public const int mole3 = 2130837666;
			
			public const int mole3a = 2130837667;
			
			public const int mole3b = 2130837668;
			
			public const int mole3c = 2130837669;
			
			public const int mole3d = 2130837670;
			
			public const int mole3e = 2130837671;
			
			public const int mole3f = 2130837672;
			
			public const int mole3g = 2130837673;
			
			public const int mole3h = 2130837674;
			
			public const int mole3i = 2130837675;
			
			public const int mole4a = 2130837676;
			
			public const int mole4b = 2130837677;
			
			public const int mole4c = 2130837678;
			
			public const int mole5a = 2130837679;
			
			public const int mole5b = 2130837680;
			
			public const int mole5c = 2130837681;
			
			public const int mole_red = 2130837682;
			
			public const int mole_red2 = 2130837683;
			
			public const int mole_start = 2130837684;
			
			public const int mole_start00 = 2130837685;
			
			public const int mole_start01 = 2130837686;
			
			public const int mole_start02 = 2130837687;
			
			public const int mole_start03 = 2130837688;
			
			public const int mole_start04 = 2130837689;
			
			public const int mole_start05 = 2130837690;
			
			public const int mole_start06 = 2130837691;
			
			public const int mole_start07 = 2130837692;
			
			public const int mole_start08 = 2130837693;
			
			public const int mole_start09 = 2130837694;
			
			public const int mole_start2 = 2130837695;
			
			public const int mole_start2a = 2130837696;
			
			public const int mole_start2b = 2130837697;
			
			public const int myButtonBackground = 2130837698;
			
			public const int myRedButton = 2130837699;
			
			public const int myYellowButton = 2130837700;
			
			public const int pokal1 = 2130837622;
			
			public const int pokal2 = 2130837623;
			
			public const int pokal3 = 2130837621;
			
			public const int setting = 2130837624;
			
			public const int starbronze = 2130837625;
			
			public const int stargold = 2130837626;
			
			public const int starsilver = 2130837627;
			
			public const int startgameleftDefault = 2130837628;
			
			public const int startgameleftRollover = 2130837629;
			
			public const int startgamerightDefault = 2130837630;
			
			public const int startgamerightRollover = 2130837631;
			
			public const int startQuer4a = 2130837632;
			
			public const int startQuer4small = 2130837633;
			
			public const int zielflagge = 2130837634;
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class Id {
			
			static Id() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id() {
			}
			
			public const int LevelBtGame21 = 2131296314;
			
			public const int LevelBtGame22 = 2131296315;
			
			public const int LevelBtGame23 = 2131296316;
			
			public const int aboutbt = 2131296272;
			
			public const int adView = 2131296266;
			
			public const int adjust_height = 2131296256;
			
			public const int adjust_width = 2131296257;
			
			public const int auto = 2131296262;
			
			public const int btChangeLanguage = 2131296327;
			
			public const int btFlag1 = 2131296317;
			
			public const int btFlag2 = 2131296318;
			
			public const int btFlag3 = 2131296319;
			
			public const int btToggleSound = 2131296326;
			
			public const int btraceMole1 = 2131296320;
			
			public const int btraceMole2 = 2131296321;
			
			public const int cancelbt = 2131296292;
			
			public const int chooseAgamebt_ = 2131296268;
			
			public const int chooseCalcKindDiv = 2131296308;
			
			public const int chooseCalcKindMinus = 2131296306;
			
			public const int chooseCalcKindMult = 2131296307;
			
			public const int chooseCalcKindPlus = 2131296305;
			
			public const int closebt = 2131296291;
			
			public const int dark = 2131296263;
			
			public const int icon_only = 2131296259;
			
			public const int levelBtName = 2131296267;
			
			public const int light = 2131296264;
			
			public const int lvlStartText = 2131296313;
			
			public const int lvlbt1 = 2131296295;
			
			public const int lvlbt10 = 2131296304;
			
			public const int lvlbt2 = 2131296296;
			
			public const int lvlbt3 = 2131296297;
			
			public const int lvlbt4 = 2131296298;
			
			public const int lvlbt5 = 2131296299;
			
			public const int lvlbt6 = 2131296300;
			
			public const int lvlbt7 = 2131296301;
			
			public const int lvlbt8 = 2131296302;
			
			public const int lvlbt9 = 2131296303;
			
			public const int lvlbtCalc = 2131296311;
			
			public const int lvlbtNOK = 2131296310;
			
			public const int lvlbtOK = 2131296309;
			
			public const int mole1 = 2131296275;
			
			public const int mole2 = 2131296278;
			
			public const int mole3 = 2131296281;
			
			public const int mole4 = 2131296284;
			
			public const int mole5 = 2131296287;
			
			public const int mole_1 = 2131296273;
			
			public const int mole_12 = 2131296274;
			
			public const int mole_2 = 2131296276;
			
			public const int mole_22 = 2131296277;
			
			public const int mole_3 = 2131296279;
			
			public const int mole_32 = 2131296280;
			
			public const int mole_4 = 2131296282;
			
			public const int mole_42 = 2131296283;
			
			public const int mole_5 = 2131296285;
			
			public const int mole_52 = 2131296286;
			
			public const int myGrid = 2131296265;
			
			public const int myInfobox = 2131296290;
			
			public const int myOK = 2131296325;
			
			public const int myPokal = 2131296294;
			
			public const int myPokalText = 2131296312;
			
			public const int myProgress = 2131296289;
			
			public const int mySettings = 2131296271;
			
			public const int myTextAbout = 2131296293;
			
			public const int myTitle = 2131296288;
			
			public const int none = 2131296258;
			
			public const int standard = 2131296260;
			
			public const int starBronze = 2131296324;
			
			public const int starGold = 2131296322;
			
			public const int starSilver = 2131296323;
			
			public const int startbt2_ = 2131296270;
			
			public const int startbt_ = 2131296269;
			
			public const int wide = 2131296261;
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class Integer {
			
			static Integer() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer() {
			}
			
			public const int google_play_services_version = 2131099648;
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class Layout {
			
			static Layout() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout() {
			}
			
			public const int LargeScreen = 2130903040;
			
			public const int MediumScreen = 2130903041;
			
			public const int SmallScreen = 2130903042;
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class Raw {
			
			static Raw() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw() {
			}
			
			public const int btClkick1 = 2130968576;
			
			public const int matieTitleSong = 2130968577;
			
			public const int myClick = 2130968578;
			
			public const int mySong = 2130968579;
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class String {
			
			static String() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String() {
			}
			
			public const int ApplicationName = 2131034149;
			
			public const int ApplicationNameDE = 2131034189;
			
			public const int NumberEight = 2131034168;
			
			public const int NumberEightDE = 2131034208;
			
			public const int NumberFive = 2131034165;
			
			public const int NumberFiveDE = 2131034205;
			
			public const int NumberFour = 2131034164;
			
			public const int NumberFourDE = 2131034204;
			
			public const int NumberNine = 2131034169;
			
			public const int NumberNineDE = 2131034209;
			
			public const int NumberOne = 2131034161;
			
			public const int NumberOneDE = 2131034201;
			
			public const int NumberSeven = 2131034167;
			
			public const int NumberSevenDE = 2131034207;
			
			public const int NumberSix = 2131034166;
			
			public const int NumberSixDE = 2131034206;
			
			public const int NumberTen = 2131034170;
			
			public const int NumberTenDE = 2131034210;
			
			public const int NumberThree = 2131034163;
			
			public const int NumberThreeDE = 2131034203;
			
			public const int NumberTwo = 2131034162;
			
			public const int NumberTwoDE = 2131034202;
			
			public const int accept = 2131034145;
			
			public const int auth_google_play_services_client_facebook_display_name = 2131034113;
			
			public const int auth_google_play_services_client_google_display_name = 2131034112;
			
			public const int banner_ad_unit_id = 2131034188;
			
			public const int chooseNumber = 2131034157;
			
			public const int chooseNumberDE = 2131034197;
			
			public const int chooseType = 2131034159;
			
			public const int chooseTypeDE = 2131034199;
			
			public const int close = 2131034156;
			
			public const int closeDE = 2131034196;
			
			public const int common_google_play_services_api_unavailable_text = 2131034136;
			
			public const int common_google_play_services_enable_button = 2131034122;
			
			public const int common_google_play_services_enable_text = 2131034121;
			
			public const int common_google_play_services_enable_title = 2131034120;
			
			public const int common_google_play_services_install_button = 2131034119;
			
			public const int common_google_play_services_install_text_phone = 2131034117;
			
			public const int common_google_play_services_install_text_tablet = 2131034118;
			
			public const int common_google_play_services_install_title = 2131034116;
			
			public const int common_google_play_services_invalid_account_text = 2131034131;
			
			public const int common_google_play_services_invalid_account_title = 2131034130;
			
			public const int common_google_play_services_network_error_text = 2131034129;
			
			public const int common_google_play_services_network_error_title = 2131034128;
			
			public const int common_google_play_services_notification_ticker = 2131034115;
			
			public const int common_google_play_services_restricted_profile_text = 2131034140;
			
			public const int common_google_play_services_restricted_profile_title = 2131034139;
			
			public const int common_google_play_services_sign_in_failed_text = 2131034138;
			
			public const int common_google_play_services_sign_in_failed_title = 2131034137;
			
			public const int common_google_play_services_unknown_issue = 2131034114;
			
			public const int common_google_play_services_unsupported_text = 2131034133;
			
			public const int common_google_play_services_unsupported_title = 2131034132;
			
			public const int common_google_play_services_update_button = 2131034134;
			
			public const int common_google_play_services_update_text = 2131034124;
			
			public const int common_google_play_services_update_title = 2131034123;
			
			public const int common_google_play_services_updating_text = 2131034127;
			
			public const int common_google_play_services_updating_title = 2131034126;
			
			public const int common_google_play_services_wear_update_text = 2131034125;
			
			public const int common_open_on_phone = 2131034135;
			
			public const int common_signin_button_text = 2131034141;
			
			public const int common_signin_button_text_long = 2131034142;
			
			public const int create_calendar_message = 2131034148;
			
			public const int create_calendar_title = 2131034147;
			
			public const int decline = 2131034146;
			
			public const int editionDE = 2131034225;
			
			public const int editionEN = 2131034185;
			
			public const int enterName = 2131034158;
			
			public const int enterNameDE = 2131034198;
			
			public const int letstart = 2131034150;
			
			public const int letstartDE = 2131034190;
			
			public const int levelend = 2131034151;
			
			public const int levelend1 = 2131034152;
			
			public const int levelend1DE = 2131034192;
			
			public const int levelend2 = 2131034153;
			
			public const int levelend2DE = 2131034193;
			
			public const int levelend3 = 2131034154;
			
			public const int levelend3DE = 2131034194;
			
			public const int levelendDE = 2131034191;
			
			public const int lvl_Settings = 2131034226;
			
			public const int lvl_SettingsDE = 2131034227;
			
			public const int lvl_start = 2131034228;
			
			public const int lvl_startDE = 2131034229;
			
			public const int lvl_titel = 2131034230;
			
			public const int lvl_titelDE = 2131034231;
			
			public const int mathie_about = 2131034160;
			
			public const int mathie_aboutDE = 2131034200;
			
			public const int nomorelevel = 2131034184;
			
			public const int nomorelevelDE = 2131034224;
			
			public const int ok = 2131034155;
			
			public const int okDE = 2131034195;
			
			public const int setName = 2131034183;
			
			public const int setNameDE = 2131034223;
			
			public const int sound_off = 2131034182;
			
			public const int sound_offDE = 2131034222;
			
			public const int sound_on = 2131034181;
			
			public const int sound_onDE = 2131034221;
			
			public const int store_picture_message = 2131034144;
			
			public const int store_picture_title = 2131034143;
			
			public const int test_banner_ad_unit_id = 2131034186;
			
			public const int test_interstitial_ad_unit_id = 2131034187;
			
			public const int trace_amarant = 2131034232;
			
			public const int trace_amarantDE = 2131034233;
			
			public const int trace_baerlauch = 2131034234;
			
			public const int trace_baerlauchDE = 2131034235;
			
			public const int trace_blue = 2131034236;
			
			public const int trace_blueDE = 2131034237;
			
			public const int trace_darkblue = 2131034238;
			
			public const int trace_darkblueDE = 2131034239;
			
			public const int trace_darkgold = 2131034240;
			
			public const int trace_darkgoldDE = 2131034241;
			
			public const int trace_darkorange = 2131034242;
			
			public const int trace_darkorangeDE = 2131034243;
			
			public const int trace_darkred = 2131034244;
			
			public const int trace_darkredDE = 2131034245;
			
			public const int trace_gradebronze = 2131034246;
			
			public const int trace_gradebronzeDE = 2131034247;
			
			public const int trace_gradegold = 2131034248;
			
			public const int trace_gradegoldDE = 2131034249;
			
			public const int trace_gradesilver = 2131034250;
			
			public const int trace_gradesilverDE = 2131034251;
			
			public const int trace_green = 2131034252;
			
			public const int trace_greenDE = 2131034253;
			
			public const int trace_indigoviolet = 2131034254;
			
			public const int trace_indigovioletDE = 2131034255;
			
			public const int trace_lightblue = 2131034256;
			
			public const int trace_lightblueDE = 2131034257;
			
			public const int trace_limegreen = 2131034258;
			
			public const int trace_limegreenDE = 2131034259;
			
			public const int trace_orange = 2131034260;
			
			public const int trace_orangeDE = 2131034261;
			
			public const int trace_pink = 2131034262;
			
			public const int trace_pinkDE = 2131034263;
			
			public const int trace_purple = 2131034264;
			
			public const int trace_purpleDE = 2131034265;
			
			public const int trace_red = 2131034266;
			
			public const int trace_redDE = 2131034267;
			
			public const int trace_redrose = 2131034268;
			
			public const int trace_redroseDE = 2131034269;
			
			public const int trace_royalblue = 2131034270;
			
			public const int trace_royalblueDE = 2131034271;
			
			public const int trace_skyblue = 2131034272;
			
			public const int trace_skyblueDE = 2131034273;
			
			public const int trace_violet = 2131034274;
			
			public const int trace_violetDE = 2131034275;
			
			public const int trace_violetred = 2131034276;
			
			public const int trace_violetredDE = 2131034277;
			
			public const int trace_yellow = 2131034278;
			
			public const int trace_yellowDE = 2131034279;
			
			public const int upToEighty = 2131034178;
			
			public const int upToEightyDE = 2131034218;
			
			public const int upToFifty = 2131034175;
			
			public const int upToFiftyDE = 2131034215;
			
			public const int upToFourty = 2131034174;
			
			public const int upToFourtyDE = 2131034214;
			
			public const int upToHundred = 2131034180;
			
			public const int upToHundredDE = 2131034220;
			
			public const int upToNinety = 2131034179;
			
			public const int upToNinetyDE = 2131034219;
			
			public const int upToSeventy = 2131034177;
			
			public const int upToSeventyDE = 2131034217;
			
			public const int upToSixty = 2131034176;
			
			public const int upToSixtyDE = 2131034216;
			
			public const int upToTen = 2131034171;
			
			public const int upToTenDE = 2131034211;
			
			public const int upToThirty = 2131034173;
			
			public const int upToThirtyDE = 2131034213;
			
			public const int upToTwenty = 2131034172;
			
			public const int upToTwentyDE = 2131034212;
			
			public const int user_name = 2131034280;
			
			public const int user_nameDE = 2131034281;
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class Style {
			
			static Style() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style() {
			}
			
			public const int LevelCalc = 2131230732;
			
			public const int ProgressText = 2131230726;
			
			public const int ProgressTextSmall = 2131230727;
			
			public const int StarText = 2131230729;
			
			public const int StarTextSmall = 2131230728;
			
			public const int Theme_IAPTheme = 2131230720;
			
			public const int TitleText2 = 2131230731;
			
			public const int btText_white = 2131230721;
			
			public const int btText_white_large = 2131230723;
			
			public const int btText_white_name = 2131230725;
			
			public const int btText_white_small = 2131230722;
			
			public const int btText_yellow = 2131230724;
			
			public const int normalText = 2131230730;
		}
		
		/// <summary>
		///  Wrap android.content.res.Resources 
		/// </summary>
		public class Styleable {
			
			static Styleable() {
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Styleable() {
			}
			
			public static int[] AdsAttrs = new int[] {
					2130771974,
					2130771975,
					2130771976};
			
			public const int AdsAttrs_adSize = 0;
			
			public const int AdsAttrs_adSizes = 1;
			
			public const int AdsAttrs_adUnitId = 2;
			
			public static int[] LoadingImageView = new int[] {
					2130771968,
					2130771969,
					2130771970};
			
			public const int LoadingImageView_circleCrop = 2;
			
			public const int LoadingImageView_imageAspectRatio = 1;
			
			public const int LoadingImageView_imageAspectRatioAdjust = 0;
			
			public static int[] SignInButton = new int[] {
					2130771971,
					2130771972,
					2130771973};
			
			public const int SignInButton_buttonSize = 0;
			
			public const int SignInButton_colorScheme = 1;
			
			public const int SignInButton_scopeUris = 2;
		}
	}
}
#pragma warning restore 1591
