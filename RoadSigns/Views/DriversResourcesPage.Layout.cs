/*
 * Builds the page's whole visual tree in code. InitializeComponent creates each element and
 * records its XAML source position. It then registers the named elements in the page's name scope,
 * copies them to the fields, sets their properties, wires the click handlers, nests the children
 * bottom-up and makes the ScrollView the page content. Font sizes given as text pass through
 * ConvertFontSize. Each of the four progress sections follows one pattern: a blue frame of width 0
 * over a white frame, inside a grid 90 wide, with a "0%" label on top.
 */
namespace RoadSigns.Views
{
public partial class DriversResourcesPage : global::Xamarin.Forms.ContentPage
{
	/// <summary>
	/// This is a toolbar item, not a label; its Clicked event and ShareLabelAgain's both go to
	/// OnShareClicked.
	/// </summary>
	private global::Xamarin.Forms.ToolbarItem ShareLabel;
	private global::Xamarin.Forms.ScrollView PageView;
	private global::Xamarin.Forms.Label SaveMoneyLabel;
	private global::Xamarin.Forms.Label SaveMoneyDescriptionOne;
	private global::Xamarin.Forms.Label SaveMoneyDescriptionTwo;
	private global::Xamarin.Forms.Button ShareLabelAgain;
	private global::Xamarin.Forms.Button RateLabel;
	private global::Xamarin.Forms.Label SaveMoneyDescriptionThree;
	private global::Xamarin.Forms.StackLayout TyreStack;
	private global::Xamarin.Forms.Label TyreTipsLabel;
	/// <summary>
	/// Starts hidden, as WindShieldFluidDescription does; OilLevelTipsDescription starts visible.
	/// </summary>
	private global::Xamarin.Forms.Label TyreTipsLabelDescription;
	/// <summary>
	/// Starts hidden and holds the first progress grid; secondReadButton through fourthReadButton
	/// are built the same way.
	/// </summary>
	private global::Xamarin.Forms.StackLayout firstReadButton;
	/// <summary>
	/// Start-aligned with WidthRequest 0, so its width alone sets how much of the white track shows
	/// blue.
	/// </summary>
	private global::Xamarin.Forms.Frame ProgressFrameOne;
	private global::Xamarin.Forms.BoxView ProgressBarBoxOne;
	private global::Xamarin.Forms.Label ProgressLabelOne;
	/// <summary>
	/// Only DoneOne starts hidden; DoneTwo to DoneFour get no IsVisible value, so they show by
	/// default.
	/// </summary>
	private global::Xamarin.Forms.Button DoneOne;
	/// <summary>
	/// Visible but at opacity 0, so it keeps its layout space while unseen; GreatTwo to GreatFour
	/// match.
	/// </summary>
	private global::Xamarin.Forms.Label GreatOne;
	private global::Xamarin.Forms.StackLayout OilStack;
	private global::Xamarin.Forms.Label OilLevelLabel;
	private global::Xamarin.Forms.Label OilLevelTipsDescription;
	private global::Xamarin.Forms.StackLayout secondReadButton;
	private global::Xamarin.Forms.Frame ProgressFrameTwo;
	private global::Xamarin.Forms.BoxView ProgressBarBoxTwo;
	private global::Xamarin.Forms.Label ProgressLabelTwo;
	private global::Xamarin.Forms.Button DoneTwo;
	private global::Xamarin.Forms.Label GreatTwo;
	private global::Xamarin.Forms.StackLayout WindShieldStack;
	private global::Xamarin.Forms.Label WindShieldFluidLabel;
	private global::Xamarin.Forms.Label WindShieldFluidDescription;
	private global::Xamarin.Forms.StackLayout thirdReadButton;
	private global::Xamarin.Forms.Frame ProgressFrameThree;
	private global::Xamarin.Forms.BoxView ProgressBarBoxThree;
	private global::Xamarin.Forms.Label ProgressLabelThree;
	private global::Xamarin.Forms.Button DoneThree;
	private global::Xamarin.Forms.Label GreatThree;
	private global::Xamarin.Forms.StackLayout VideoStack;
	private global::Xamarin.Forms.Label ParallelParkingLabel;
	/// <summary>
	/// Gets a height of 500 but no source here.
	/// </summary>
	private global::Xamarin.Forms.WebView YouTubeWebView;
	private global::Xamarin.Forms.StackLayout fourthReadButton;
	private global::Xamarin.Forms.Frame ProgressFrameFour;
	private global::Xamarin.Forms.BoxView ProgressBarBoxFour;
	private global::Xamarin.Forms.Label ProgressLabelFour;
	private global::Xamarin.Forms.Button DoneFour;
	private global::Xamarin.Forms.Label GreatFour;
	private global::Xamarin.Forms.StackLayout AdditionalTipsStack;
	private global::Xamarin.Forms.Label Tip1Label;
	private global::Xamarin.Forms.Label Tip1Description;
	private global::Xamarin.Forms.Label Tip2Label;
	private global::Xamarin.Forms.Label Tip2Description;
	private global::Xamarin.Forms.Label Tip3Label;
	private global::Xamarin.Forms.Label Tip3Description;
	private global::Xamarin.Forms.Label Tip4Label;
	private global::Xamarin.Forms.Label Tip4Description;
	private global::Xamarin.Forms.Label Tip5Label;
	private global::Xamarin.Forms.Label Tip5Description;

	/// <summary>
	/// The page's compiled layout: the page has no XAML file, so this builds it.
	/// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute ("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
	private void InitializeComponent()
	{
		var __resourceLocator = new global::Xamarin.Forms.ToolbarItem{};
		var __rootElement = this;
		#line 9 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 9, 10);
		#line default
		var __resourceLocator1 = new global::Xamarin.Forms.Label{};
		#line 19 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator1, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 19, 22);
		#line default
		var __resourceLocator2 = new global::Xamarin.Forms.StackLayout{};
		#line 18 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator2, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 18, 18);
		#line default
		var __resourceLocator3 = new global::Xamarin.Forms.Label{};
		#line 21 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator3, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 21, 18);
		#line default
		var __resourceLocator4 = new global::Xamarin.Forms.Label{};
		#line 22 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator4, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 22, 18);
		#line default
		var __resourceLocator5 = new global::Xamarin.Forms.BoxView{};
		#line 24 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator5, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 24, 18);
		#line default
		var __resourceLocator6 = new global::Xamarin.Forms.Button{};
		#line 27 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator6, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 27, 22);
		#line default
		var __resourceLocator7 = new global::Xamarin.Forms.Button{};
		#line 28 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator7, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 28, 22);
		#line default
		var __resourceLocator8 = new global::Xamarin.Forms.StackLayout{};
		#line 26 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator8, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 26, 18);
		#line default
		var __resourceLocator9 = new global::Xamarin.Forms.BoxView{};
		#line 31 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator9, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 31, 18);
		#line default
		var __resourceLocator10 = new global::Xamarin.Forms.Label{};
		#line 35 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator10, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 35, 18);
		#line default
		var __resourceLocator11 = new global::Xamarin.Forms.BoxView{};
		#line 37 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator11, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 37, 18);
		#line default
		var __resourceLocator12 = new global::Xamarin.Forms.Label{};
		#line 40 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator12, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 40, 22);
		#line default
		var __resourceLocator13 = new global::Xamarin.Forms.Image{};
		#line 41 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator13, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 41, 22);
		#line default
		var __resourceLocator14 = new global::Xamarin.Forms.StackLayout{};
		#line 39 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator14, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 39, 18);
		#line default
		var __resourceLocator15 = new global::Xamarin.Forms.Label{};
		#line 43 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator15, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 43, 18);
		#line default
		var __resourceLocator16 = new global::Xamarin.Forms.BoxView{};
		#line 48 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator16, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 48, 30);
		#line default
		var __resourceLocator17 = new global::Xamarin.Forms.Frame{};
		#line 47 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator17, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 47, 26);
		#line default
		var __resourceLocator18 = new global::Xamarin.Forms.BoxView{};
		#line 52 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator18, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 52, 30);
		#line default
		var __resourceLocator19 = new global::Xamarin.Forms.Frame{};
		#line 51 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator19, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 51, 26);
		#line default
		var __resourceLocator20 = new global::Xamarin.Forms.Label{};
		#line 55 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator20, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 55, 26);
		#line default
		var __resourceLocator21 = new global::Xamarin.Forms.Grid{};
		#line 46 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator21, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 46, 22);
		#line default
		var __resourceLocator22 = new global::Xamarin.Forms.StackLayout{};
		#line 45 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator22, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 45, 18);
		#line default
		var __resourceLocator23 = new global::Xamarin.Forms.Button{};
		#line 58 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator23, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 58, 18);
		#line default
		var __resourceLocator24 = new global::Xamarin.Forms.Label{};
		#line 59 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator24, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 59, 18);
		#line default
		var __resourceLocator25 = new global::Xamarin.Forms.BoxView{};
		#line 60 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator25, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 60, 18);
		#line default
		var __resourceLocator26 = new global::Xamarin.Forms.Label{};
		#line 64 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator26, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 64, 22);
		#line default
		var __resourceLocator27 = new global::Xamarin.Forms.Image{};
		#line 65 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator27, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 65, 22);
		#line default
		var __resourceLocator28 = new global::Xamarin.Forms.StackLayout{};
		#line 63 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator28, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 63, 18);
		#line default
		var __resourceLocator29 = new global::Xamarin.Forms.Label{};
		#line 67 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator29, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 67, 18);
		#line default
		var __resourceLocator30 = new global::Xamarin.Forms.BoxView{};
		#line 72 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator30, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 72, 30);
		#line default
		var __resourceLocator31 = new global::Xamarin.Forms.Frame{};
		#line 71 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator31, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 71, 26);
		#line default
		var __resourceLocator32 = new global::Xamarin.Forms.BoxView{};
		#line 76 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator32, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 76, 30);
		#line default
		var __resourceLocator33 = new global::Xamarin.Forms.Frame{};
		#line 75 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator33, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 75, 26);
		#line default
		var __resourceLocator34 = new global::Xamarin.Forms.Label{};
		#line 79 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator34, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 79, 26);
		#line default
		var __resourceLocator35 = new global::Xamarin.Forms.Grid{};
		#line 70 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator35, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 70, 22);
		#line default
		var __resourceLocator36 = new global::Xamarin.Forms.StackLayout{};
		#line 69 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator36, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 69, 18);
		#line default
		var __resourceLocator37 = new global::Xamarin.Forms.Button{};
		#line 82 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator37, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 82, 18);
		#line default
		var __resourceLocator38 = new global::Xamarin.Forms.Label{};
		#line 83 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator38, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 83, 18);
		#line default
		var __resourceLocator39 = new global::Xamarin.Forms.BoxView{};
		#line 84 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator39, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 84, 18);
		#line default
		var __resourceLocator40 = new global::Xamarin.Forms.Label{};
		#line 87 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator40, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 87, 22);
		#line default
		var __resourceLocator41 = new global::Xamarin.Forms.Image{};
		#line 88 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator41, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 88, 22);
		#line default
		var __resourceLocator42 = new global::Xamarin.Forms.StackLayout{};
		#line 86 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator42, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 86, 18);
		#line default
		var __resourceLocator43 = new global::Xamarin.Forms.Label{};
		#line 90 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator43, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 90, 18);
		#line default
		var __resourceLocator44 = new global::Xamarin.Forms.BoxView{};
		#line 95 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator44, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 95, 30);
		#line default
		var __resourceLocator45 = new global::Xamarin.Forms.Frame{};
		#line 94 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator45, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 94, 26);
		#line default
		var __resourceLocator46 = new global::Xamarin.Forms.BoxView{};
		#line 99 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator46, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 99, 30);
		#line default
		var __resourceLocator47 = new global::Xamarin.Forms.Frame{};
		#line 98 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator47, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 98, 26);
		#line default
		var __resourceLocator48 = new global::Xamarin.Forms.Label{};
		#line 102 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator48, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 102, 26);
		#line default
		var __resourceLocator49 = new global::Xamarin.Forms.Grid{};
		#line 93 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator49, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 93, 22);
		#line default
		var __resourceLocator50 = new global::Xamarin.Forms.StackLayout{};
		#line 92 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator50, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 92, 18);
		#line default
		var __resourceLocator51 = new global::Xamarin.Forms.Button{};
		#line 105 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator51, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 105, 18);
		#line default
		var __resourceLocator52 = new global::Xamarin.Forms.Label{};
		#line 106 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator52, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 106, 18);
		#line default
		var __resourceLocator53 = new global::Xamarin.Forms.BoxView{};
		#line 107 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator53, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 107, 18);
		#line default
		var __resourceLocator54 = new global::Xamarin.Forms.Label{};
		#line 114 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator54, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 114, 22);
		#line default
		var __resourceLocator55 = new global::Xamarin.Forms.StackLayout{};
		#line 113 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator55, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 113, 18);
		#line default
		var __resourceLocator56 = new global::Xamarin.Forms.WebView{};
		#line 116 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator56, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 116, 18);
		#line default
		var __resourceLocator57 = new global::Xamarin.Forms.BoxView{};
		#line 121 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator57, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 121, 30);
		#line default
		var __resourceLocator58 = new global::Xamarin.Forms.Frame{};
		#line 120 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator58, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 120, 26);
		#line default
		var __resourceLocator59 = new global::Xamarin.Forms.BoxView{};
		#line 125 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator59, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 125, 30);
		#line default
		var __resourceLocator60 = new global::Xamarin.Forms.Frame{};
		#line 124 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator60, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 124, 26);
		#line default
		var __resourceLocator61 = new global::Xamarin.Forms.Label{};
		#line 128 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator61, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 128, 26);
		#line default
		var __resourceLocator62 = new global::Xamarin.Forms.Grid{};
		#line 119 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator62, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 119, 22);
		#line default
		var __resourceLocator63 = new global::Xamarin.Forms.StackLayout{};
		#line 118 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator63, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 118, 18);
		#line default
		var __resourceLocator64 = new global::Xamarin.Forms.Button{};
		#line 131 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator64, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 131, 18);
		#line default
		var __resourceLocator65 = new global::Xamarin.Forms.Label{};
		#line 132 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator65, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 132, 18);
		#line default
		var __resourceLocator66 = new global::Xamarin.Forms.BoxView{};
		#line 133 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator66, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 133, 18);
		#line default
		var __resourceLocator67 = new global::Xamarin.Forms.Label{};
		#line 138 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator67, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 138, 22);
		#line default
		var __resourceLocator68 = new global::Xamarin.Forms.Label{};
		#line 139 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator68, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 139, 22);
		#line default
		var __resourceLocator69 = new global::Xamarin.Forms.Label{};
		#line 140 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator69, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 140, 22);
		#line default
		var __resourceLocator70 = new global::Xamarin.Forms.Label{};
		#line 141 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator70, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 141, 22);
		#line default
		var __resourceLocator71 = new global::Xamarin.Forms.Label{};
		#line 142 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator71, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 142, 22);
		#line default
		var __resourceLocator72 = new global::Xamarin.Forms.Label{};
		#line 143 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator72, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 143, 22);
		#line default
		var __resourceLocator73 = new global::Xamarin.Forms.Label{};
		#line 144 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator73, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 144, 22);
		#line default
		var __resourceLocator74 = new global::Xamarin.Forms.Label{};
		#line 145 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator74, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 145, 22);
		#line default
		var __resourceLocator75 = new global::Xamarin.Forms.Label{};
		#line 146 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator75, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 146, 22);
		#line default
		var __resourceLocator76 = new global::Xamarin.Forms.Label{};
		#line 147 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator76, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 147, 22);
		#line default
		var __resourceLocator77 = new global::Xamarin.Forms.StackLayout{};
		#line 137 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator77, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 137, 18);
		#line default
		var __resourceLocator78 = new global::Xamarin.Forms.StackLayout{};
		#line 14 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator78, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 14, 14);
		#line default
		var __resourceLocator79 = new global::Xamarin.Forms.ScrollView{};
		#line 13 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__resourceLocator79, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 13, 10);
		#line default
		var __rootElement1 = this;
		#line 2 "Views\\DriversResourcesPage.xaml"
		global::Xamarin.Forms.Xaml.Diagnostics.VisualDiagnostics.RegisterSourceInfo (__rootElement1, new global::System.Uri("Views\\DriversResourcesPage.xaml;assembly=RoadSigns", global::System.UriKind.Relative), 2, 2);
		#line default
		var __nameScopeProvider = (global::Xamarin.Forms.Internals.INameScope)global::Xamarin.Forms.Internals.NameScope.GetNameScope (__rootElement1) ?? new global::Xamarin.Forms.Internals.NameScope();
		global::Xamarin.Forms.Internals.NameScope.SetNameScope (__rootElement1, __nameScopeProvider);
__nameScopeProvider.RegisterName ("ShareLabel", __resourceLocator);
		if (__resourceLocator.StyleId == null) __resourceLocator.StyleId = "ShareLabel";
__nameScopeProvider.RegisterName ("PageView", __resourceLocator79);
		if (__resourceLocator79.StyleId == null) __resourceLocator79.StyleId = "PageView";
__nameScopeProvider.RegisterName ("SaveMoneyLabel", __resourceLocator1);
		if (__resourceLocator1.StyleId == null) __resourceLocator1.StyleId = "SaveMoneyLabel";
__nameScopeProvider.RegisterName ("SaveMoneyDescriptionOne", __resourceLocator3);
		if (__resourceLocator3.StyleId == null) __resourceLocator3.StyleId = "SaveMoneyDescriptionOne";
__nameScopeProvider.RegisterName ("SaveMoneyDescriptionTwo", __resourceLocator4);
		if (__resourceLocator4.StyleId == null) __resourceLocator4.StyleId = "SaveMoneyDescriptionTwo";
__nameScopeProvider.RegisterName ("ShareLabelAgain", __resourceLocator6);
		if (__resourceLocator6.StyleId == null) __resourceLocator6.StyleId = "ShareLabelAgain";
__nameScopeProvider.RegisterName ("RateLabel", __resourceLocator7);
		if (__resourceLocator7.StyleId == null) __resourceLocator7.StyleId = "RateLabel";
__nameScopeProvider.RegisterName ("SaveMoneyDescriptionThree", __resourceLocator10);
		if (__resourceLocator10.StyleId == null) __resourceLocator10.StyleId = "SaveMoneyDescriptionThree";
__nameScopeProvider.RegisterName ("TyreStack", __resourceLocator14);
		if (__resourceLocator14.StyleId == null) __resourceLocator14.StyleId = "TyreStack";
__nameScopeProvider.RegisterName ("TyreTipsLabel", __resourceLocator12);
		if (__resourceLocator12.StyleId == null) __resourceLocator12.StyleId = "TyreTipsLabel";
__nameScopeProvider.RegisterName ("TyreTipsLabelDescription", __resourceLocator15);
		if (__resourceLocator15.StyleId == null) __resourceLocator15.StyleId = "TyreTipsLabelDescription";
__nameScopeProvider.RegisterName ("firstReadButton", __resourceLocator22);
		if (__resourceLocator22.StyleId == null) __resourceLocator22.StyleId = "firstReadButton";
__nameScopeProvider.RegisterName ("ProgressFrameOne", __resourceLocator19);
		if (__resourceLocator19.StyleId == null) __resourceLocator19.StyleId = "ProgressFrameOne";
__nameScopeProvider.RegisterName ("ProgressBarBoxOne", __resourceLocator18);
		if (__resourceLocator18.StyleId == null) __resourceLocator18.StyleId = "ProgressBarBoxOne";
__nameScopeProvider.RegisterName ("ProgressLabelOne", __resourceLocator20);
		if (__resourceLocator20.StyleId == null) __resourceLocator20.StyleId = "ProgressLabelOne";
__nameScopeProvider.RegisterName ("DoneOne", __resourceLocator23);
		if (__resourceLocator23.StyleId == null) __resourceLocator23.StyleId = "DoneOne";
__nameScopeProvider.RegisterName ("GreatOne", __resourceLocator24);
		if (__resourceLocator24.StyleId == null) __resourceLocator24.StyleId = "GreatOne";
__nameScopeProvider.RegisterName ("OilStack", __resourceLocator28);
		if (__resourceLocator28.StyleId == null) __resourceLocator28.StyleId = "OilStack";
__nameScopeProvider.RegisterName ("OilLevelLabel", __resourceLocator26);
		if (__resourceLocator26.StyleId == null) __resourceLocator26.StyleId = "OilLevelLabel";
__nameScopeProvider.RegisterName ("OilLevelTipsDescription", __resourceLocator29);
		if (__resourceLocator29.StyleId == null) __resourceLocator29.StyleId = "OilLevelTipsDescription";
__nameScopeProvider.RegisterName ("secondReadButton", __resourceLocator36);
		if (__resourceLocator36.StyleId == null) __resourceLocator36.StyleId = "secondReadButton";
__nameScopeProvider.RegisterName ("ProgressFrameTwo", __resourceLocator33);
		if (__resourceLocator33.StyleId == null) __resourceLocator33.StyleId = "ProgressFrameTwo";
__nameScopeProvider.RegisterName ("ProgressBarBoxTwo", __resourceLocator32);
		if (__resourceLocator32.StyleId == null) __resourceLocator32.StyleId = "ProgressBarBoxTwo";
__nameScopeProvider.RegisterName ("ProgressLabelTwo", __resourceLocator34);
		if (__resourceLocator34.StyleId == null) __resourceLocator34.StyleId = "ProgressLabelTwo";
__nameScopeProvider.RegisterName ("DoneTwo", __resourceLocator37);
		if (__resourceLocator37.StyleId == null) __resourceLocator37.StyleId = "DoneTwo";
__nameScopeProvider.RegisterName ("GreatTwo", __resourceLocator38);
		if (__resourceLocator38.StyleId == null) __resourceLocator38.StyleId = "GreatTwo";
__nameScopeProvider.RegisterName ("WindShieldStack", __resourceLocator42);
		if (__resourceLocator42.StyleId == null) __resourceLocator42.StyleId = "WindShieldStack";
__nameScopeProvider.RegisterName ("WindShieldFluidLabel", __resourceLocator40);
		if (__resourceLocator40.StyleId == null) __resourceLocator40.StyleId = "WindShieldFluidLabel";
__nameScopeProvider.RegisterName ("WindShieldFluidDescription", __resourceLocator43);
		if (__resourceLocator43.StyleId == null) __resourceLocator43.StyleId = "WindShieldFluidDescription";
__nameScopeProvider.RegisterName ("thirdReadButton", __resourceLocator50);
		if (__resourceLocator50.StyleId == null) __resourceLocator50.StyleId = "thirdReadButton";
__nameScopeProvider.RegisterName ("ProgressFrameThree", __resourceLocator47);
		if (__resourceLocator47.StyleId == null) __resourceLocator47.StyleId = "ProgressFrameThree";
__nameScopeProvider.RegisterName ("ProgressBarBoxThree", __resourceLocator46);
		if (__resourceLocator46.StyleId == null) __resourceLocator46.StyleId = "ProgressBarBoxThree";
__nameScopeProvider.RegisterName ("ProgressLabelThree", __resourceLocator48);
		if (__resourceLocator48.StyleId == null) __resourceLocator48.StyleId = "ProgressLabelThree";
__nameScopeProvider.RegisterName ("DoneThree", __resourceLocator51);
		if (__resourceLocator51.StyleId == null) __resourceLocator51.StyleId = "DoneThree";
__nameScopeProvider.RegisterName ("GreatThree", __resourceLocator52);
		if (__resourceLocator52.StyleId == null) __resourceLocator52.StyleId = "GreatThree";
__nameScopeProvider.RegisterName ("VideoStack", __resourceLocator55);
		if (__resourceLocator55.StyleId == null) __resourceLocator55.StyleId = "VideoStack";
__nameScopeProvider.RegisterName ("ParallelParkingLabel", __resourceLocator54);
		if (__resourceLocator54.StyleId == null) __resourceLocator54.StyleId = "ParallelParkingLabel";
__nameScopeProvider.RegisterName ("YouTubeWebView", __resourceLocator56);
		if (__resourceLocator56.StyleId == null) __resourceLocator56.StyleId = "YouTubeWebView";
__nameScopeProvider.RegisterName ("fourthReadButton", __resourceLocator63);
		if (__resourceLocator63.StyleId == null) __resourceLocator63.StyleId = "fourthReadButton";
__nameScopeProvider.RegisterName ("ProgressFrameFour", __resourceLocator60);
		if (__resourceLocator60.StyleId == null) __resourceLocator60.StyleId = "ProgressFrameFour";
__nameScopeProvider.RegisterName ("ProgressBarBoxFour", __resourceLocator59);
		if (__resourceLocator59.StyleId == null) __resourceLocator59.StyleId = "ProgressBarBoxFour";
__nameScopeProvider.RegisterName ("ProgressLabelFour", __resourceLocator61);
		if (__resourceLocator61.StyleId == null) __resourceLocator61.StyleId = "ProgressLabelFour";
__nameScopeProvider.RegisterName ("DoneFour", __resourceLocator64);
		if (__resourceLocator64.StyleId == null) __resourceLocator64.StyleId = "DoneFour";
__nameScopeProvider.RegisterName ("GreatFour", __resourceLocator65);
		if (__resourceLocator65.StyleId == null) __resourceLocator65.StyleId = "GreatFour";
__nameScopeProvider.RegisterName ("AdditionalTipsStack", __resourceLocator77);
		if (__resourceLocator77.StyleId == null) __resourceLocator77.StyleId = "AdditionalTipsStack";
__nameScopeProvider.RegisterName ("Tip1Label", __resourceLocator67);
		if (__resourceLocator67.StyleId == null) __resourceLocator67.StyleId = "Tip1Label";
__nameScopeProvider.RegisterName ("Tip1Description", __resourceLocator68);
		if (__resourceLocator68.StyleId == null) __resourceLocator68.StyleId = "Tip1Description";
__nameScopeProvider.RegisterName ("Tip2Label", __resourceLocator69);
		if (__resourceLocator69.StyleId == null) __resourceLocator69.StyleId = "Tip2Label";
__nameScopeProvider.RegisterName ("Tip2Description", __resourceLocator70);
		if (__resourceLocator70.StyleId == null) __resourceLocator70.StyleId = "Tip2Description";
__nameScopeProvider.RegisterName ("Tip3Label", __resourceLocator71);
		if (__resourceLocator71.StyleId == null) __resourceLocator71.StyleId = "Tip3Label";
__nameScopeProvider.RegisterName ("Tip3Description", __resourceLocator72);
		if (__resourceLocator72.StyleId == null) __resourceLocator72.StyleId = "Tip3Description";
__nameScopeProvider.RegisterName ("Tip4Label", __resourceLocator73);
		if (__resourceLocator73.StyleId == null) __resourceLocator73.StyleId = "Tip4Label";
__nameScopeProvider.RegisterName ("Tip4Description", __resourceLocator74);
		if (__resourceLocator74.StyleId == null) __resourceLocator74.StyleId = "Tip4Description";
__nameScopeProvider.RegisterName ("Tip5Label", __resourceLocator75);
		if (__resourceLocator75.StyleId == null) __resourceLocator75.StyleId = "Tip5Label";
__nameScopeProvider.RegisterName ("Tip5Description", __resourceLocator76);
		if (__resourceLocator76.StyleId == null) __resourceLocator76.StyleId = "Tip5Description";
		this.ShareLabel = __resourceLocator;
		this.PageView = __resourceLocator79;
		this.SaveMoneyLabel = __resourceLocator1;
		this.SaveMoneyDescriptionOne = __resourceLocator3;
		this.SaveMoneyDescriptionTwo = __resourceLocator4;
		this.ShareLabelAgain = __resourceLocator6;
		this.RateLabel = __resourceLocator7;
		this.SaveMoneyDescriptionThree = __resourceLocator10;
		this.TyreStack = __resourceLocator14;
		this.TyreTipsLabel = __resourceLocator12;
		this.TyreTipsLabelDescription = __resourceLocator15;
		this.firstReadButton = __resourceLocator22;
		this.ProgressFrameOne = __resourceLocator19;
		this.ProgressBarBoxOne = __resourceLocator18;
		this.ProgressLabelOne = __resourceLocator20;
		this.DoneOne = __resourceLocator23;
		this.GreatOne = __resourceLocator24;
		this.OilStack = __resourceLocator28;
		this.OilLevelLabel = __resourceLocator26;
		this.OilLevelTipsDescription = __resourceLocator29;
		this.secondReadButton = __resourceLocator36;
		this.ProgressFrameTwo = __resourceLocator33;
		this.ProgressBarBoxTwo = __resourceLocator32;
		this.ProgressLabelTwo = __resourceLocator34;
		this.DoneTwo = __resourceLocator37;
		this.GreatTwo = __resourceLocator38;
		this.WindShieldStack = __resourceLocator42;
		this.WindShieldFluidLabel = __resourceLocator40;
		this.WindShieldFluidDescription = __resourceLocator43;
		this.thirdReadButton = __resourceLocator50;
		this.ProgressFrameThree = __resourceLocator47;
		this.ProgressBarBoxThree = __resourceLocator46;
		this.ProgressLabelThree = __resourceLocator48;
		this.DoneThree = __resourceLocator51;
		this.GreatThree = __resourceLocator52;
		this.VideoStack = __resourceLocator55;
		this.ParallelParkingLabel = __resourceLocator54;
		this.YouTubeWebView = __resourceLocator56;
		this.fourthReadButton = __resourceLocator63;
		this.ProgressFrameFour = __resourceLocator60;
		this.ProgressBarBoxFour = __resourceLocator59;
		this.ProgressLabelFour = __resourceLocator61;
		this.DoneFour = __resourceLocator64;
		this.GreatFour = __resourceLocator65;
		this.AdditionalTipsStack = __resourceLocator77;
		this.Tip1Label = __resourceLocator67;
		this.Tip1Description = __resourceLocator68;
		this.Tip2Label = __resourceLocator69;
		this.Tip2Description = __resourceLocator70;
		this.Tip3Label = __resourceLocator71;
		this.Tip3Description = __resourceLocator72;
		this.Tip4Label = __resourceLocator73;
		this.Tip4Description = __resourceLocator74;
		this.Tip5Label = __resourceLocator75;
		this.Tip5Description = __resourceLocator76;
		__rootElement.SetValue(global::Xamarin.Forms.Page.BackgroundColorProperty, new global::Xamarin.Forms.Color (1, 1, 1, 1));
		__rootElement.SetValue(global::Xamarin.Forms.Page.TitleProperty, "Drivers Resources");
		__resourceLocator.SetValue(global::Xamarin.Forms.MenuItem.TextProperty, "Share");
		#line 10 "Views\\DriversResourcesPage.xaml"
		__resourceLocator.Clicked += OnShareClicked;
		#line default
		__rootElement.ToolbarItems.Add(__resourceLocator);
		__resourceLocator79.SetValue(global::Xamarin.Forms.ScrollView.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator78.SetValue(global::Xamarin.Forms.StackLayout.SpacingProperty, 10d);
		__resourceLocator78.SetValue(global::Xamarin.Forms.StackLayout.PaddingProperty, new global::Xamarin.Forms.Thickness(40d));
		__resourceLocator2.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Vertical);
		__resourceLocator2.SetValue(global::Xamarin.Forms.StackLayout.BackgroundProperty, new global::Xamarin.Forms.BrushTypeConverter().ConvertFromInvariantString("Black"));
		__resourceLocator2.SetValue(global::Xamarin.Forms.StackLayout.PaddingProperty, new global::Xamarin.Forms.Thickness(20d));
		__resourceLocator1.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator1.SetValue(global::Xamarin.Forms.Label.TextProperty, "HOW TO LEARN AND SAVE MONEY");
		__resourceLocator1.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator1.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator1.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator1.SetValue(global::Xamarin.Forms.Label.OpacityProperty, 0.9d);
		__resourceLocator1.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 19, 183, __resourceLocator1, __resourceLocator2, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator2.Children.Add(__resourceLocator1);
		__resourceLocator78.Children.Add(__resourceLocator2);
		__resourceLocator3.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "ddd");
		__resourceLocator3.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator3.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("20", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 21, 94, __resourceLocator3, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator3.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator3.SetValue(global::Xamarin.Forms.Label.TextProperty, "Focus on the few problem areas that are challenging to you. The tricky parts only make up a small fraction but cause the most stress. Once you tackle them, everything else will come easily. Learning the hard stuff is just a minority—yet conquering it will give you confidence and peace of mind.");
		__resourceLocator78.Children.Add(__resourceLocator3);
		__resourceLocator4.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator4.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator4.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 22, 94, __resourceLocator4, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator4.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator4.SetValue(global::Xamarin.Forms.Label.TextProperty, "It’s no secret that driving instructors aim to extend your lessons as much as possible. Even when you feel ready, they might hold you back from taking the exam. The issue often lies in that one mistake you make on the drive—usually because your focus slipped, maybe from chatting with the instructor or just relaxing. To pass with flying colors, keep your attention sharp and cut down on the small talk. Focus on making every move count. This way You won't have to overspend on driving lessons!");
		__resourceLocator78.Children.Add(__resourceLocator4);
		__resourceLocator5.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 1d);
		__resourceLocator5.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator5.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.Gray);
		__resourceLocator5.SetValue(global::Xamarin.Forms.VisualElement.OpacityProperty, 0.2d);
		__resourceLocator5.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator5.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator78.Children.Add(__resourceLocator5);
		__resourceLocator8.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Horizontal);
		__resourceLocator8.SetValue(global::Xamarin.Forms.StackLayout.SpacingProperty, 10d);
		__resourceLocator8.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator8.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 20d, 0d, 20d));
		__resourceLocator6.SetValue(global::Xamarin.Forms.Button.FontFamilyProperty, "bbb");
		__resourceLocator6.SetValue(global::Xamarin.Forms.Button.TextProperty, "Share");
		__resourceLocator6.SetValue(global::Xamarin.Forms.Button.TextColorProperty, new global::Xamarin.Forms.Color (0.18823529779911041, 0.18823529779911041, 0.18823529779911041, 1));
		__resourceLocator6.SetValue(global::Xamarin.Forms.Button.FontSizeProperty, ConvertFontSize("15", global::Xamarin.Forms.Button.FontSizeProperty, __nameScopeProvider, 27, 104, __resourceLocator6, __resourceLocator8, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator6.SetValue(global::Xamarin.Forms.Button.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator6.SetValue(global::Xamarin.Forms.Button.BorderColorProperty, new global::Xamarin.Forms.Color (0.18823529779911041, 0.18823529779911041, 0.18823529779911041, 1));
		__resourceLocator6.SetValue(global::Xamarin.Forms.Button.BorderWidthProperty, 2d);
		__resourceLocator6.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator6.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator6.SetValue(global::Xamarin.Forms.Button.CornerRadiusProperty, 25);
		__resourceLocator6.SetValue(global::Xamarin.Forms.View.WidthRequestProperty, 135d);
		#line 30 "Views\\DriversResourcesPage.xaml"
		__resourceLocator6.Clicked += OnShareClicked;
		#line default
		__resourceLocator8.Children.Add(__resourceLocator6);
		__resourceLocator7.SetValue(global::Xamarin.Forms.Button.FontFamilyProperty, "bbb");
		__resourceLocator7.SetValue(global::Xamarin.Forms.Button.TextProperty, "Rate");
		__resourceLocator7.SetValue(global::Xamarin.Forms.Button.TextColorProperty, new global::Xamarin.Forms.Color (0.18823529779911041, 0.18823529779911041, 0.18823529779911041, 1));
		__resourceLocator7.SetValue(global::Xamarin.Forms.Button.FontSizeProperty, ConvertFontSize("15", global::Xamarin.Forms.Button.FontSizeProperty, __nameScopeProvider, 28, 97, __resourceLocator7, __resourceLocator8, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator7.SetValue(global::Xamarin.Forms.Button.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator7.SetValue(global::Xamarin.Forms.Button.BorderColorProperty, new global::Xamarin.Forms.Color (0.18823529779911041, 0.18823529779911041, 0.18823529779911041, 1));
		__resourceLocator7.SetValue(global::Xamarin.Forms.Button.BorderWidthProperty, 2d);
		__resourceLocator7.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator7.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator7.SetValue(global::Xamarin.Forms.Button.CornerRadiusProperty, 25);
		__resourceLocator7.SetValue(global::Xamarin.Forms.View.WidthRequestProperty, 135d);
		#line 31 "Views\\DriversResourcesPage.xaml"
		__resourceLocator7.Clicked += OnRateClicked;
		#line default
		__resourceLocator8.Children.Add(__resourceLocator7);
		__resourceLocator78.Children.Add(__resourceLocator8);
		__resourceLocator9.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 1d);
		__resourceLocator9.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator9.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.Gray);
		__resourceLocator9.SetValue(global::Xamarin.Forms.VisualElement.OpacityProperty, 0.2d);
		__resourceLocator9.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator9.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator78.Children.Add(__resourceLocator9);
		__resourceLocator10.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("true"));
		__resourceLocator10.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator10.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator10.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 35, 113, __resourceLocator10, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator10.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator10.SetValue(global::Xamarin.Forms.Label.TextProperty, "There are endless debates on this topic, but here are the very top 3 tips for saving money on gas:\n\nLighten Your Car weight: Less weight means less work for your engine, so ditch the junk in your trunk, take off the roof rack if you don’t need it, and keep only the essentials. Every bit of weight you remove saves fuel\n\nMinimize Braking: Braking wastes energy, so instead of slamming the brakes, anticipate traffic, and coast whenever you can. Keep a steady speed and ease off the accelerator early. Smooth driving not only saves fuel but also keeps your car's wear and tear to a minimum.\n\nCheck Tire Pressure: Under-inflated tires create more rolling resistance, making your engine work harder and burn more fuel. Check your tire pressure regularly—at least once a month—and keep them at the recommended level.");
		__resourceLocator78.Children.Add(__resourceLocator10);
		__resourceLocator11.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 1d);
		__resourceLocator11.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator11.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.Gray);
		__resourceLocator11.SetValue(global::Xamarin.Forms.VisualElement.OpacityProperty, 0.2d);
		__resourceLocator11.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator11.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator78.Children.Add(__resourceLocator11);
		__resourceLocator14.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("true"));
		__resourceLocator14.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Vertical);
		__resourceLocator14.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator12.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator12.SetValue(global::Xamarin.Forms.Label.TextProperty, "Which tyre do I have");
		__resourceLocator12.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator12.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator12.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator12.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 40, 163, __resourceLocator12, __resourceLocator14, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator14.Children.Add(__resourceLocator12);
		__resourceLocator13.SetValue(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("tires.png"));
		__resourceLocator13.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 100d);
		__resourceLocator13.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100d);
		__resourceLocator13.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator13.SetValue(global::Xamarin.Forms.VisualElement.ScaleProperty, 1.7d);
		__resourceLocator13.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 35d, 0d, 30d));
		__resourceLocator14.Children.Add(__resourceLocator13);
		__resourceLocator78.Children.Add(__resourceLocator14);
		__resourceLocator15.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("false"));
		__resourceLocator15.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator15.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator15.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 43, 79, __resourceLocator15, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator15.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator15.SetValue(global::Xamarin.Forms.Label.TextProperty, "Winter tyres stand out with their distinct tread patterns designed for snowy and icy roads. They have deeper grooves and numerous small slits called sipes that create extra edges for better grip on slippery surfaces, giving the tread a more intricate and maze-like appearance. You’ll often see a snowflake symbol on the sidewall, indicating they’re built for winter conditions. These tyres ensure safer driving by providing strong traction and shorter stopping distances in cold weather. They are best used when temperatures consistently drop below 7°C, typically from late autumn to early spring, and perform exceptionally well on snow-covered roads and icy surfaces, ensuring optimal safety and control during harsh winter conditions.\n\nSummer tyres have a cleaner and simpler look, optimized for warm weather and both dry and wet roads. Their tread patterns feature fewer, wider grooves that efficiently channel water away to prevent hydroplaning during rain. The tread blocks are larger and spaced further apart, giving the tyre a smooth and streamlined appearance. This design enhances handling and responsiveness on dry pavement but isn’t suitable for cold or snowy conditions. Summer tyres are ideal for use in warmer months when temperatures are consistently above 7°C. They perform exceptionally well on dry and wet roads, providing excellent grip and handling on highways, city streets, and race tracks, making them perfect for regions with mild to hot climates and minimal snowfall.\n\nAll-season tyres offer a middle ground with a versatile tread pattern suitable for various weather conditions. They combine deeper grooves with a moderate number of sipes, providing good traction on wet roads and light snow. The tread design is balanced—not as complex as winter tyres but more detailed than summer tyres—resulting in a moderately patterned appearance. This makes all-season tyres reliable for year-round use without the need to switch tyres for different seasons. They are ideal for drivers who experience moderate weather changes and prefer the convenience of not having to change tyres seasonally. All-season tyres perform well in regions with mild winters and moderate rainfall, handling a mix of dry roads, wet conditions, and occasional light snow. However, they may not be the best choice for areas with severe winter weather or extreme summer heat.");
		__resourceLocator78.Children.Add(__resourceLocator15);
		__resourceLocator22.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("false"));
		__resourceLocator22.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
		__resourceLocator22.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
		__resourceLocator22.SetValue(global::Xamarin.Forms.StackLayout.SpacingProperty, 20d);
		__resourceLocator22.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 0d));
		__resourceLocator21.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator21.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator21.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 90d);
		__resourceLocator21.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 15d);
		__resourceLocator17.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator17.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 20f);
		__resourceLocator17.SetValue(global::Xamarin.Forms.Frame.PaddingProperty, new global::Xamarin.Forms.Thickness(0d));
		__resourceLocator17.SetValue(global::Xamarin.Forms.Frame.HasShadowProperty, false);
		__resourceLocator16.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator16.SetValue(global::Xamarin.Forms.BoxView.CornerRadiusProperty, new global::Xamarin.Forms.CornerRadiusTypeConverter().ConvertFromInvariantString("20"));
		__resourceLocator17.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, __resourceLocator16);
		__resourceLocator21.Children.Add(__resourceLocator17);
		__resourceLocator19.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator19.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 20f);
		__resourceLocator19.SetValue(global::Xamarin.Forms.Frame.PaddingProperty, new global::Xamarin.Forms.Thickness(0d));
		__resourceLocator19.SetValue(global::Xamarin.Forms.Frame.HasShadowProperty, false);
		__resourceLocator19.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
		__resourceLocator19.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator19.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 0d);
		__resourceLocator18.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator18.SetValue(global::Xamarin.Forms.BoxView.CornerRadiusProperty, new global::Xamarin.Forms.CornerRadiusTypeConverter().ConvertFromInvariantString("20"));
		__resourceLocator19.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, __resourceLocator18);
		__resourceLocator21.Children.Add(__resourceLocator19);
		__resourceLocator20.SetValue(global::Xamarin.Forms.Label.TextProperty, "0%");
		__resourceLocator20.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("10", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 55, 68, __resourceLocator20, __resourceLocator21, __resourceLocator22, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator20.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator20.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator20.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
		__resourceLocator20.SetValue(global::Xamarin.Forms.Label.PaddingProperty, new global::Xamarin.Forms.Thickness(10d, 0d));
		__resourceLocator21.Children.Add(__resourceLocator20);
		__resourceLocator22.Children.Add(__resourceLocator21);
		__resourceLocator78.Children.Add(__resourceLocator22);
		__resourceLocator23.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("false"));
		__resourceLocator23.SetValue(global::Xamarin.Forms.Button.TextProperty, "I've read");
		__resourceLocator23.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 0d));
		__resourceLocator23.SetValue(global::Xamarin.Forms.Button.BorderColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator23.SetValue(global::Xamarin.Forms.Button.BorderWidthProperty, 3.5d);
		__resourceLocator23.SetValue(global::Xamarin.Forms.View.BackgroundProperty, new global::Xamarin.Forms.BrushTypeConverter().ConvertFromInvariantString("White"));
		__resourceLocator23.SetValue(global::Xamarin.Forms.Button.CornerRadiusProperty, 20);
		__resourceLocator23.SetValue(global::Xamarin.Forms.Button.TextColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator23.SetValue(global::Xamarin.Forms.View.HeightRequestProperty, 36d);
		__resourceLocator23.SetValue(global::Xamarin.Forms.Button.FontSizeProperty, ConvertFontSize("12", global::Xamarin.Forms.Button.FontSizeProperty, __nameScopeProvider, 58, 210, __resourceLocator23, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator23.SetValue(global::Xamarin.Forms.Button.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		#line 58 "Views\\DriversResourcesPage.xaml"
		__resourceLocator23.Clicked += OnReadButtonOneClicked;
		#line default
		__resourceLocator23.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator23.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator78.Children.Add(__resourceLocator23);
		__resourceLocator24.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("true"));
		__resourceLocator24.SetValue(global::Xamarin.Forms.Label.TextProperty, "👍");
		__resourceLocator24.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator24.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("12", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 59, 97, __resourceLocator24, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator24.SetValue(global::Xamarin.Forms.View.OpacityProperty, 0d);
		__resourceLocator24.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(30d, -10d, 0d, 0d));
		__resourceLocator78.Children.Add(__resourceLocator24);
		__resourceLocator25.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 1d);
		__resourceLocator25.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator25.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.Gray);
		__resourceLocator25.SetValue(global::Xamarin.Forms.VisualElement.OpacityProperty, 0.2d);
		__resourceLocator25.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator25.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 10d));
		__resourceLocator78.Children.Add(__resourceLocator25);
		__resourceLocator28.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("true"));
		__resourceLocator28.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Vertical);
		__resourceLocator26.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator26.SetValue(global::Xamarin.Forms.Label.TextProperty, "Should I top up my oil");
		__resourceLocator26.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator26.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator26.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator26.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 64, 165, __resourceLocator26, __resourceLocator28, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator28.Children.Add(__resourceLocator26);
		__resourceLocator27.SetValue(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("oil_level.png"));
		__resourceLocator27.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 100d);
		__resourceLocator27.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100d);
		__resourceLocator27.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator27.SetValue(global::Xamarin.Forms.VisualElement.ScaleProperty, 1.8d);
		__resourceLocator27.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 35d, 0d, 30d));
		__resourceLocator28.Children.Add(__resourceLocator27);
		__resourceLocator78.Children.Add(__resourceLocator28);
		__resourceLocator29.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("true"));
		__resourceLocator29.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator29.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator29.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 67, 78, __resourceLocator29, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator29.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator29.SetValue(global::Xamarin.Forms.Label.TextProperty, "Engine oil is essential for your car's engine, providing lubrication, cooling, and cleaning functions. It reduces friction between moving parts, prevents overheating, and helps keep the engine clean by trapping contaminants. When checking your oil, the color can tell you a lot: clear or yellowish oil is good, brown oil means it's getting old, and black oil indicates it’s dirty and needs changing. Regular oil checks and changes are vital to maintaining engine health and efficiency.\n\n\nOil Changes: When and How?\n\nThe frequency of oil changes depends on your car and the type of oil you use. Generally, conventional oil needs to be changed every 8,000 to 12,000 kilometers, while synthetic oils can last up to 15,000 to 20,000 kilometers. Always refer to your vehicle’s manual for the recommended oil type (like 5W-30 or 10W-40) and change intervals. When you change your oil, it's important to replace the oil filter as well, as it helps keep the new oil clean.\n\n\nCommon Oil Maintenance Questions\n\n\nShould I top up or fully change the oil?\n\nRegularly topping up oil can help if the level is low, but it doesn’t replace the need for a full oil change, as old oil still loses its effectiveness over time. A full change ensures your engine runs with clean, fresh oil.\n\nDoes engine oil burn off naturally?\n\nYes, a small amount of oil can burn off through normal engine operation, especially in older cars. If you notice frequent low oil levels, it could indicate an issue like a leak or excessive oil consumption.\n\nWhat should I do if the oil warning light comes on?\n\nStop driving as soon as it’s safe, check the oil level, and top up if necessary. If the light persists, it indicates a deeper issue that needs professional attention.");
		__resourceLocator78.Children.Add(__resourceLocator29);
		__resourceLocator36.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("false"));
		__resourceLocator36.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
		__resourceLocator36.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
		__resourceLocator36.SetValue(global::Xamarin.Forms.StackLayout.SpacingProperty, 20d);
		__resourceLocator36.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 0d));
		__resourceLocator35.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator35.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator35.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 90d);
		__resourceLocator35.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 15d);
		__resourceLocator31.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator31.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 20f);
		__resourceLocator31.SetValue(global::Xamarin.Forms.Frame.PaddingProperty, new global::Xamarin.Forms.Thickness(0d));
		__resourceLocator31.SetValue(global::Xamarin.Forms.Frame.HasShadowProperty, false);
		__resourceLocator30.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator30.SetValue(global::Xamarin.Forms.BoxView.CornerRadiusProperty, new global::Xamarin.Forms.CornerRadiusTypeConverter().ConvertFromInvariantString("20"));
		__resourceLocator31.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, __resourceLocator30);
		__resourceLocator35.Children.Add(__resourceLocator31);
		__resourceLocator33.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator33.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 20f);
		__resourceLocator33.SetValue(global::Xamarin.Forms.Frame.PaddingProperty, new global::Xamarin.Forms.Thickness(0d));
		__resourceLocator33.SetValue(global::Xamarin.Forms.Frame.HasShadowProperty, false);
		__resourceLocator33.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
		__resourceLocator33.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator33.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 0d);
		__resourceLocator32.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator32.SetValue(global::Xamarin.Forms.BoxView.CornerRadiusProperty, new global::Xamarin.Forms.CornerRadiusTypeConverter().ConvertFromInvariantString("20"));
		__resourceLocator33.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, __resourceLocator32);
		__resourceLocator35.Children.Add(__resourceLocator33);
		__resourceLocator34.SetValue(global::Xamarin.Forms.Label.TextProperty, "0%");
		__resourceLocator34.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("10", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 79, 68, __resourceLocator34, __resourceLocator35, __resourceLocator36, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator34.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator34.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator34.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
		__resourceLocator34.SetValue(global::Xamarin.Forms.Label.PaddingProperty, new global::Xamarin.Forms.Thickness(10d, 0d));
		__resourceLocator35.Children.Add(__resourceLocator34);
		__resourceLocator36.Children.Add(__resourceLocator35);
		__resourceLocator78.Children.Add(__resourceLocator36);
		__resourceLocator37.SetValue(global::Xamarin.Forms.Button.TextProperty, "I've read");
		__resourceLocator37.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 0d));
		__resourceLocator37.SetValue(global::Xamarin.Forms.Button.BorderColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator37.SetValue(global::Xamarin.Forms.Button.BorderWidthProperty, 3.5d);
		__resourceLocator37.SetValue(global::Xamarin.Forms.View.BackgroundProperty, new global::Xamarin.Forms.BrushTypeConverter().ConvertFromInvariantString("White"));
		__resourceLocator37.SetValue(global::Xamarin.Forms.Button.CornerRadiusProperty, 20);
		__resourceLocator37.SetValue(global::Xamarin.Forms.Button.TextColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator37.SetValue(global::Xamarin.Forms.View.HeightRequestProperty, 36d);
		__resourceLocator37.SetValue(global::Xamarin.Forms.Button.FontSizeProperty, ConvertFontSize("12", global::Xamarin.Forms.Button.FontSizeProperty, __nameScopeProvider, 82, 192, __resourceLocator37, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator37.SetValue(global::Xamarin.Forms.Button.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		#line 82 "Views\\DriversResourcesPage.xaml"
		__resourceLocator37.Clicked += OnReadButtonTwoClicked;
		#line default
		__resourceLocator37.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator37.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator78.Children.Add(__resourceLocator37);
		__resourceLocator38.SetValue(global::Xamarin.Forms.Label.TextProperty, "👍");
		__resourceLocator38.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator38.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("12", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 83, 80, __resourceLocator38, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator38.SetValue(global::Xamarin.Forms.View.OpacityProperty, 0d);
		__resourceLocator38.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(30d, -10d, 0d, 0d));
		__resourceLocator78.Children.Add(__resourceLocator38);
		__resourceLocator39.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 1d);
		__resourceLocator39.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator39.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.Gray);
		__resourceLocator39.SetValue(global::Xamarin.Forms.VisualElement.OpacityProperty, 0.2d);
		__resourceLocator39.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator39.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 10d));
		__resourceLocator78.Children.Add(__resourceLocator39);
		__resourceLocator42.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("true"));
		__resourceLocator42.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Vertical);
		__resourceLocator40.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator40.SetValue(global::Xamarin.Forms.Label.TextProperty, "Windshield fluid");
		__resourceLocator40.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator40.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator40.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator40.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 87, 166, __resourceLocator40, __resourceLocator42, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator42.Children.Add(__resourceLocator40);
		__resourceLocator41.SetValue(global::Xamarin.Forms.Image.SourceProperty, new global::Xamarin.Forms.ImageSourceConverter().ConvertFromInvariantString("wind_fluid.png"));
		__resourceLocator41.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 100d);
		__resourceLocator41.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 100d);
		__resourceLocator41.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator41.SetValue(global::Xamarin.Forms.VisualElement.ScaleProperty, 1.5d);
		__resourceLocator41.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 35d, 0d, 30d));
		__resourceLocator42.Children.Add(__resourceLocator41);
		__resourceLocator78.Children.Add(__resourceLocator42);
		__resourceLocator43.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("false"));
		__resourceLocator43.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator43.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator43.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 90, 79, __resourceLocator43, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator43.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 0d));
		__resourceLocator43.SetValue(global::Xamarin.Forms.Label.TextProperty, "Windshield washer fluid is essential for maintaining clear visibility while driving, especially in varying weather conditions. Unlike plain water, washer fluid is formulated with detergents that effectively remove dirt, bugs, bird droppings, and other debris from your windshield. In winter, it's crucial to use washer fluid with antifreeze properties to prevent it from freezing in the reservoir or nozzles. A frozen system can crack components and leave you without the ability to clean your windshield during snowy or icy conditions, which is not only inconvenient but also dangerous.\n\nUsing plain water in your windshield washer reservoir is a common mistake that can lead to several problems. While water might suffice in warm weather for basic cleaning, it lacks the detergents and chemicals needed to properly clean the windshield and prevent streaks or spotting. Water is also prone to bacteria and algae growth, which can cause clogs or foul odors. In cold weather, water will freeze, which can crack the reservoir or block the hoses, making the washer system non-functional when you need it most.\n\nFor those new to car maintenance, always opt for proper windshield washer fluid year-round. It’s designed not just to clean better but also to protect the system from freezing in winter and from buildup and blockages in any season. While water might seem like a simple fix, especially in warmer months, it doesn’t offer the same level of protection and effectiveness as specialized washer fluid, making it an unreliable choice in the long run.");
		__resourceLocator78.Children.Add(__resourceLocator43);
		__resourceLocator50.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("false"));
		__resourceLocator50.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
		__resourceLocator50.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
		__resourceLocator50.SetValue(global::Xamarin.Forms.StackLayout.SpacingProperty, 20d);
		__resourceLocator50.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 0d));
		__resourceLocator49.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator49.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator49.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 90d);
		__resourceLocator49.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 15d);
		__resourceLocator45.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator45.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 20f);
		__resourceLocator45.SetValue(global::Xamarin.Forms.Frame.PaddingProperty, new global::Xamarin.Forms.Thickness(0d));
		__resourceLocator45.SetValue(global::Xamarin.Forms.Frame.HasShadowProperty, false);
		__resourceLocator44.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator44.SetValue(global::Xamarin.Forms.BoxView.CornerRadiusProperty, new global::Xamarin.Forms.CornerRadiusTypeConverter().ConvertFromInvariantString("20"));
		__resourceLocator45.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, __resourceLocator44);
		__resourceLocator49.Children.Add(__resourceLocator45);
		__resourceLocator47.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator47.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 20f);
		__resourceLocator47.SetValue(global::Xamarin.Forms.Frame.PaddingProperty, new global::Xamarin.Forms.Thickness(0d));
		__resourceLocator47.SetValue(global::Xamarin.Forms.Frame.HasShadowProperty, false);
		__resourceLocator47.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
		__resourceLocator47.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator47.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 0d);
		__resourceLocator46.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator46.SetValue(global::Xamarin.Forms.BoxView.CornerRadiusProperty, new global::Xamarin.Forms.CornerRadiusTypeConverter().ConvertFromInvariantString("20"));
		__resourceLocator47.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, __resourceLocator46);
		__resourceLocator49.Children.Add(__resourceLocator47);
		__resourceLocator48.SetValue(global::Xamarin.Forms.Label.TextProperty, "0%");
		__resourceLocator48.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("10", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 102, 70, __resourceLocator48, __resourceLocator49, __resourceLocator50, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator48.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator48.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator48.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
		__resourceLocator48.SetValue(global::Xamarin.Forms.Label.PaddingProperty, new global::Xamarin.Forms.Thickness(10d, 0d));
		__resourceLocator49.Children.Add(__resourceLocator48);
		__resourceLocator50.Children.Add(__resourceLocator49);
		__resourceLocator78.Children.Add(__resourceLocator50);
		__resourceLocator51.SetValue(global::Xamarin.Forms.Button.TextProperty, "I've read");
		__resourceLocator51.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 0d));
		__resourceLocator51.SetValue(global::Xamarin.Forms.Button.BorderColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator51.SetValue(global::Xamarin.Forms.Button.BorderWidthProperty, 3.5d);
		__resourceLocator51.SetValue(global::Xamarin.Forms.View.BackgroundProperty, new global::Xamarin.Forms.BrushTypeConverter().ConvertFromInvariantString("White"));
		__resourceLocator51.SetValue(global::Xamarin.Forms.Button.CornerRadiusProperty, 20);
		__resourceLocator51.SetValue(global::Xamarin.Forms.Button.TextColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator51.SetValue(global::Xamarin.Forms.View.HeightRequestProperty, 36d);
		__resourceLocator51.SetValue(global::Xamarin.Forms.Button.FontSizeProperty, ConvertFontSize("12", global::Xamarin.Forms.Button.FontSizeProperty, __nameScopeProvider, 105, 194, __resourceLocator51, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator51.SetValue(global::Xamarin.Forms.Button.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		#line 105 "Views\\DriversResourcesPage.xaml"
		__resourceLocator51.Clicked += OnReadButtonThreeClicked;
		#line default
		__resourceLocator51.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator51.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator78.Children.Add(__resourceLocator51);
		__resourceLocator52.SetValue(global::Xamarin.Forms.Label.TextProperty, "👍");
		__resourceLocator52.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator52.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("12", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 106, 82, __resourceLocator52, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator52.SetValue(global::Xamarin.Forms.View.OpacityProperty, 0d);
		__resourceLocator52.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(30d, -10d, 0d, 0d));
		__resourceLocator78.Children.Add(__resourceLocator52);
		__resourceLocator53.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 1d);
		__resourceLocator53.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator53.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.Gray);
		__resourceLocator53.SetValue(global::Xamarin.Forms.VisualElement.OpacityProperty, 0.2d);
		__resourceLocator53.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator53.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 10d));
		__resourceLocator78.Children.Add(__resourceLocator53);
		__resourceLocator55.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("true"));
		__resourceLocator55.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Vertical);
		__resourceLocator54.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator54.SetValue(global::Xamarin.Forms.Label.TextProperty, "How to parallel park");
		__resourceLocator54.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator54.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator54.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator54.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 114, 170, __resourceLocator54, __resourceLocator55, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator55.Children.Add(__resourceLocator54);
		__resourceLocator78.Children.Add(__resourceLocator55);
		__resourceLocator56.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("true"));
		__resourceLocator56.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 500d);
		__resourceLocator56.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 30d, 0d, 0d));
		__resourceLocator78.Children.Add(__resourceLocator56);
		__resourceLocator63.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("false"));
		__resourceLocator63.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
		__resourceLocator63.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.CenterAndExpand);
		__resourceLocator63.SetValue(global::Xamarin.Forms.StackLayout.SpacingProperty, 20d);
		__resourceLocator63.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 0d));
		__resourceLocator62.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator62.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator62.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 90d);
		__resourceLocator62.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 15d);
		__resourceLocator58.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator58.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 20f);
		__resourceLocator58.SetValue(global::Xamarin.Forms.Frame.PaddingProperty, new global::Xamarin.Forms.Thickness(0d));
		__resourceLocator58.SetValue(global::Xamarin.Forms.Frame.HasShadowProperty, false);
		__resourceLocator57.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator57.SetValue(global::Xamarin.Forms.BoxView.CornerRadiusProperty, new global::Xamarin.Forms.CornerRadiusTypeConverter().ConvertFromInvariantString("20"));
		__resourceLocator58.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, __resourceLocator57);
		__resourceLocator62.Children.Add(__resourceLocator58);
		__resourceLocator60.SetValue(global::Xamarin.Forms.View.BackgroundColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator60.SetValue(global::Xamarin.Forms.Frame.CornerRadiusProperty, 20f);
		__resourceLocator60.SetValue(global::Xamarin.Forms.Frame.PaddingProperty, new global::Xamarin.Forms.Thickness(0d));
		__resourceLocator60.SetValue(global::Xamarin.Forms.Frame.HasShadowProperty, false);
		__resourceLocator60.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
		__resourceLocator60.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator60.SetValue(global::Xamarin.Forms.VisualElement.WidthRequestProperty, 0d);
		__resourceLocator59.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator59.SetValue(global::Xamarin.Forms.BoxView.CornerRadiusProperty, new global::Xamarin.Forms.CornerRadiusTypeConverter().ConvertFromInvariantString("20"));
		__resourceLocator60.SetValue(global::Xamarin.Forms.ContentView.ContentProperty, __resourceLocator59);
		__resourceLocator62.Children.Add(__resourceLocator60);
		__resourceLocator61.SetValue(global::Xamarin.Forms.Label.TextProperty, "0%");
		__resourceLocator61.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("10", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 128, 69, __resourceLocator61, __resourceLocator62, __resourceLocator63, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator61.SetValue(global::Xamarin.Forms.Label.TextColorProperty, global::Xamarin.Forms.Color.White);
		__resourceLocator61.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator61.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Start);
		__resourceLocator61.SetValue(global::Xamarin.Forms.Label.PaddingProperty, new global::Xamarin.Forms.Thickness(10d, 0d));
		__resourceLocator62.Children.Add(__resourceLocator61);
		__resourceLocator63.Children.Add(__resourceLocator62);
		__resourceLocator78.Children.Add(__resourceLocator63);
		__resourceLocator64.SetValue(global::Xamarin.Forms.Button.TextProperty, "I've watched");
		__resourceLocator64.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 0d));
		__resourceLocator64.SetValue(global::Xamarin.Forms.Button.BorderColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator64.SetValue(global::Xamarin.Forms.Button.BorderWidthProperty, 3.5d);
		__resourceLocator64.SetValue(global::Xamarin.Forms.View.BackgroundProperty, new global::Xamarin.Forms.BrushTypeConverter().ConvertFromInvariantString("White"));
		__resourceLocator64.SetValue(global::Xamarin.Forms.Button.CornerRadiusProperty, 20);
		__resourceLocator64.SetValue(global::Xamarin.Forms.Button.TextColorProperty, new global::Xamarin.Forms.Color (0.21176470816135406, 0.47058823704719543, 1, 1));
		__resourceLocator64.SetValue(global::Xamarin.Forms.View.HeightRequestProperty, 36d);
		__resourceLocator64.SetValue(global::Xamarin.Forms.Button.FontSizeProperty, ConvertFontSize("12", global::Xamarin.Forms.Button.FontSizeProperty, __nameScopeProvider, 131, 196, __resourceLocator64, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator64.SetValue(global::Xamarin.Forms.Button.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		#line 131 "Views\\DriversResourcesPage.xaml"
		__resourceLocator64.Clicked += OnReadButtonFourClicked;
		#line default
		__resourceLocator64.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator64.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator78.Children.Add(__resourceLocator64);
		__resourceLocator65.SetValue(global::Xamarin.Forms.Label.TextProperty, "👍");
		__resourceLocator65.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator65.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("12", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 132, 81, __resourceLocator65, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator65.SetValue(global::Xamarin.Forms.View.OpacityProperty, 0d);
		__resourceLocator65.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(30d, -10d, 0d, 0d));
		__resourceLocator78.Children.Add(__resourceLocator65);
		__resourceLocator66.SetValue(global::Xamarin.Forms.VisualElement.HeightRequestProperty, 1d);
		__resourceLocator66.SetValue(global::Xamarin.Forms.View.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator66.SetValue(global::Xamarin.Forms.BoxView.ColorProperty, global::Xamarin.Forms.Color.Gray);
		__resourceLocator66.SetValue(global::Xamarin.Forms.VisualElement.OpacityProperty, 0.2d);
		__resourceLocator66.SetValue(global::Xamarin.Forms.View.HorizontalOptionsProperty, global::Xamarin.Forms.LayoutOptions.FillAndExpand);
		__resourceLocator66.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 10d, 0d, 10d));
		__resourceLocator78.Children.Add(__resourceLocator66);
		__resourceLocator77.SetValue(global::Xamarin.Forms.VisualElement.IsVisibleProperty, new global::Xamarin.Forms.VisualElement.VisibilityConverter().ConvertFromInvariantString("true"));
		__resourceLocator77.SetValue(global::Xamarin.Forms.StackLayout.OrientationProperty, global::Xamarin.Forms.StackOrientation.Vertical);
		__resourceLocator67.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator67.SetValue(global::Xamarin.Forms.Label.TextProperty, "Use the 'Dutch' reach");
		__resourceLocator67.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator67.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator67.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator67.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 138, 160, __resourceLocator67, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator77.Children.Add(__resourceLocator67);
		__resourceLocator68.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator68.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator68.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 139, 65, __resourceLocator68, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator68.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 40d));
		__resourceLocator68.SetValue(global::Xamarin.Forms.Label.TextProperty, "When exiting your vehicle, use your far hand (right hand for the driver's side) to open the door. This forces you to turn your body and look behind you for oncoming cyclists or vehicles.");
		__resourceLocator77.Children.Add(__resourceLocator68);
		__resourceLocator69.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator69.SetValue(global::Xamarin.Forms.Label.TextProperty, "Warm up Your car");
		__resourceLocator69.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator69.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator69.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator69.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 140, 155, __resourceLocator69, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator77.Children.Add(__resourceLocator69);
		__resourceLocator70.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator70.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator70.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 141, 65, __resourceLocator70, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator70.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 40d));
		__resourceLocator70.SetValue(global::Xamarin.Forms.Label.TextProperty, "Most mechanics agree that You should spend a minute and warm up Your car before driving.");
		__resourceLocator77.Children.Add(__resourceLocator70);
		__resourceLocator71.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator71.SetValue(global::Xamarin.Forms.Label.TextProperty, "Avoid Hard Accelerations");
		__resourceLocator71.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator71.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator71.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator71.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 142, 163, __resourceLocator71, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator77.Children.Add(__resourceLocator71);
		__resourceLocator72.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator72.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator72.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 143, 65, __resourceLocator72, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator72.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 40d));
		__resourceLocator72.SetValue(global::Xamarin.Forms.Label.TextProperty, "Gradual acceleration saves fuel and reduces wear on engine components.");
		__resourceLocator77.Children.Add(__resourceLocator72);
		__resourceLocator73.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator73.SetValue(global::Xamarin.Forms.Label.TextProperty, "Avoid Overuse of Clutch");
		__resourceLocator73.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator73.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator73.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator73.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 144, 162, __resourceLocator73, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator77.Children.Add(__resourceLocator73);
		__resourceLocator74.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator74.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator74.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 145, 65, __resourceLocator74, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator74.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 40d));
		__resourceLocator74.SetValue(global::Xamarin.Forms.Label.TextProperty, "Do not rest your foot on the clutch pedal while driving to prevent premature wear.");
		__resourceLocator77.Children.Add(__resourceLocator74);
		__resourceLocator75.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator75.SetValue(global::Xamarin.Forms.Label.TextProperty, "Brake Smoothly");
		__resourceLocator75.SetValue(global::Xamarin.Forms.Label.FontAttributesProperty, new global::Xamarin.Forms.FontAttributesConverter().ConvertFromInvariantString("Bold"));
		__resourceLocator75.SetValue(global::Xamarin.Forms.Label.VerticalOptionsProperty, global::Xamarin.Forms.LayoutOptions.Center);
		__resourceLocator75.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator75.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("40", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 146, 153, __resourceLocator75, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator77.Children.Add(__resourceLocator75);
		__resourceLocator76.SetValue(global::Xamarin.Forms.Label.TextColorProperty, new global::Xamarin.Forms.Color (0.19607843458652496, 0.22352941334247589, 0.28627452254295349, 1));
		__resourceLocator76.SetValue(global::Xamarin.Forms.Label.FontFamilyProperty, "bbb");
		__resourceLocator76.SetValue(global::Xamarin.Forms.Label.FontSizeProperty, ConvertFontSize("Medium", global::Xamarin.Forms.Label.FontSizeProperty, __nameScopeProvider, 147, 66, __resourceLocator76, __resourceLocator77, __resourceLocator78, __resourceLocator79, __rootElement));
		__resourceLocator76.SetValue(global::Xamarin.Forms.View.MarginProperty, new global::Xamarin.Forms.Thickness(0d, 0d, 0d, 40d));
		__resourceLocator76.SetValue(global::Xamarin.Forms.Label.TextProperty, "Apply brakes gently and gradually to extend brake life and avoid skidding.");
		__resourceLocator77.Children.Add(__resourceLocator76);
		__resourceLocator78.Children.Add(__resourceLocator77);
		__resourceLocator79.Content = __resourceLocator78;
		__rootElement.SetValue(global::Xamarin.Forms.ContentPage.ContentProperty, __resourceLocator79);
	}

	/// <summary>
	/// Turns a size string such as "40" or "Medium" into a value for property. objectAndParents
	/// lists the target element first, then its ancestors up to the page, so the converter can tell
	/// which element the size is for.
	/// </summary>
	private static object ConvertFontSize(string value, global::Xamarin.Forms.BindableProperty property, global::Xamarin.Forms.Internals.INameScope nameScope, int lineNumber, int linePosition, params object[] objectAndParents)
	{
		var serviceProvider = new global::Xamarin.Forms.Xaml.Internals.XamlServiceProvider();
		var valueTargetProvider = new global::Xamarin.Forms.Xaml.Internals.SimpleValueTargetProvider(objectAndParents, property, nameScope);
		serviceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IProvideValueTarget), valueTargetProvider);
		serviceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IReferenceProvider), valueTargetProvider);
		var namespaceResolver = new global::Xamarin.Forms.Xaml.Internals.XmlNamespaceResolver();
		namespaceResolver.Add("", "http://xamarin.com/schemas/2014/forms");
		namespaceResolver.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
		serviceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXamlTypeResolver), new global::Xamarin.Forms.Xaml.Internals.XamlTypeResolver(namespaceResolver, global::System.Reflection.IntrospectionExtensions.GetTypeInfo(typeof(global::RoadSigns.Views.DriversResourcesPage)).Assembly));
		// The line and column only place error messages at the matching spot in the XAML.
		serviceProvider.Add(typeof(global::Xamarin.Forms.Xaml.IXmlLineInfoProvider), new global::Xamarin.Forms.Xaml.Internals.XmlLineInfoProvider(new global::Xamarin.Forms.Xaml.XmlLineInfo(lineNumber, linePosition)));
		return ((global::Xamarin.Forms.IExtendedTypeConverter)new global::Xamarin.Forms.FontSizeConverter()).ConvertFromInvariantString(value, serviceProvider);
	}
}
}
