#pragma warning disable 1591

namespace OnTrack.Droid
{
	public partial class Resource
	{
		public partial class Id
		{
			
			// aapt resource value: 0x7F08000A
			public const int action = 2131230730;
			
			// aapt resource value: 0x7F08000B
			public const int action0 = 2131230731;
			
			// aapt resource value: 0x7F08001D
			public const int actions = 2131230749;
			
			// aapt resource value: 0x7F08000C
			public const int action_bar = 2131230732;
			
			// aapt resource value: 0x7F08000D
			public const int action_bar_activity_content = 2131230733;
			
			// aapt resource value: 0x7F08000E
			public const int action_bar_container = 2131230734;
			
			// aapt resource value: 0x7F08000F
			public const int action_bar_root = 2131230735;
			
			// aapt resource value: 0x7F080010
			public const int action_bar_spinner = 2131230736;
			
			// aapt resource value: 0x7F080011
			public const int action_bar_subtitle = 2131230737;
			
			// aapt resource value: 0x7F080012
			public const int action_bar_title = 2131230738;
			
			// aapt resource value: 0x7F080013
			public const int action_container = 2131230739;
			
			// aapt resource value: 0x7F080014
			public const int action_context_bar = 2131230740;
			
			// aapt resource value: 0x7F080015
			public const int action_divider = 2131230741;
			
			// aapt resource value: 0x7F080016
			public const int action_image = 2131230742;
			
			// aapt resource value: 0x7F080017
			public const int action_menu_divider = 2131230743;
			
			// aapt resource value: 0x7F080018
			public const int action_menu_presenter = 2131230744;
			
			// aapt resource value: 0x7F080019
			public const int action_mode_bar = 2131230745;
			
			// aapt resource value: 0x7F08001A
			public const int action_mode_bar_stub = 2131230746;
			
			// aapt resource value: 0x7F08001B
			public const int action_mode_close_button = 2131230747;
			
			// aapt resource value: 0x7F08001C
			public const int action_text = 2131230748;
			
			// aapt resource value: 0x7F08001E
			public const int activation_walkthrough = 2131230750;
			
			// aapt resource value: 0x7F08001F
			public const int activity_chooser_view_content = 2131230751;
			
			// aapt resource value: 0x7F080020
			public const int @add = 2131230752;
			
			// aapt resource value: 0x7F080021
			public const int addLayout = 2131230753;
			
			// aapt resource value: 0x7F080022
			public const int add_asset_elipsis = 2131230754;
			
			// aapt resource value: 0x7F080023
			public const int add_asset_menu_scan = 2131230755;
			
			// aapt resource value: 0x7F080024
			public const int add_list = 2131230756;
			
			// aapt resource value: 0x7F080025
			public const int adjust_height = 2131230757;
			
			// aapt resource value: 0x7F080026
			public const int adjust_width = 2131230758;
			
			// aapt resource value: 0x7F080027
			public const int alertTitle = 2131230759;
			
			// aapt resource value: 0x7F080028
			public const int all = 2131230760;
			
			// aapt resource value: 0x7F080000
			public const int ALT = 2131230720;
			
			// aapt resource value: 0x7F080029
			public const int alternativeTitle = 2131230761;
			
			// aapt resource value: 0x7F08002A
			public const int alternativeValue = 2131230762;
			
			// aapt resource value: 0x7F08002B
			public const int always = 2131230763;
			
			// aapt resource value: 0x7F08002C
			public const int animationview = 2131230764;
			
			// aapt resource value: 0x7F08002E
			public const int appbar = 2131230766;
			
			// aapt resource value: 0x7F08002D
			public const int app_toolbar = 2131230765;
			
			// aapt resource value: 0x7F08002F
			public const int arrow_layout = 2131230767;
			
			// aapt resource value: 0x7F080030
			public const int assetsScannedLabel = 2131230768;
			
			// aapt resource value: 0x7F080031
			public const int @async = 2131230769;
			
			// aapt resource value: 0x7F080032
			public const int auto = 2131230770;
			
			// aapt resource value: 0x7F080033
			public const int background = 2131230771;
			
			// aapt resource value: 0x7F080034
			public const int backtextview = 2131230772;
			
			// aapt resource value: 0x7F080035
			public const int battery_action = 2131230773;
			
			// aapt resource value: 0x7F080036
			public const int battery_action_text = 2131230774;
			
			// aapt resource value: 0x7F080037
			public const int battery_img = 2131230775;
			
			// aapt resource value: 0x7F080038
			public const int battery_status = 2131230776;
			
			// aapt resource value: 0x7F080039
			public const int battery_status_img = 2131230777;
			
			// aapt resource value: 0x7F08003A
			public const int beginning = 2131230778;
			
			// aapt resource value: 0x7F08003B
			public const int blanck_layout = 2131230779;
			
			// aapt resource value: 0x7F08003C
			public const int bleTagsList = 2131230780;
			
			// aapt resource value: 0x7F08003D
			public const int ble_activation_elipsis_menu = 2131230781;
			
			// aapt resource value: 0x7F08003E
			public const int ble_replace_elipsis_menu = 2131230782;
			
			// aapt resource value: 0x7F08003F
			public const int blocking = 2131230783;
			
			// aapt resource value: 0x7F080040
			public const int bluetooth = 2131230784;
			
			// aapt resource value: 0x7F080041
			public const int bluetooth_action = 2131230785;
			
			// aapt resource value: 0x7F080042
			public const int bluetooth_action_text = 2131230786;
			
			// aapt resource value: 0x7F080043
			public const int bluetooth_img = 2131230787;
			
			// aapt resource value: 0x7F080044
			public const int bluetooth_status = 2131230788;
			
			// aapt resource value: 0x7F080045
			public const int bluetooth_status_img = 2131230789;
			
			// aapt resource value: 0x7F080046
			public const int bottom = 2131230790;
			
			// aapt resource value: 0x7F080047
			public const int bottom_layout_migration = 2131230791;
			
			// aapt resource value: 0x7F080048
			public const int btnClickHere = 2131230792;
			
			// aapt resource value: 0x7F080049
			public const int btnMaximize = 2131230793;
			
			// aapt resource value: 0x7F08004A
			public const int btnRecenter = 2131230794;
			
			// aapt resource value: 0x7F08004B
			public const int buttonPanel = 2131230795;
			
			// aapt resource value: 0x7F08004C
			public const int buttonUpload = 2131230796;
			
			// aapt resource value: 0x7F08004D
			public const int button_click_here = 2131230797;
			
			// aapt resource value: 0x7F08004E
			public const int cancel = 2131230798;
			
			// aapt resource value: 0x7F08004F
			public const int cancel_action = 2131230799;
			
			// aapt resource value: 0x7F080050
			public const int captureButton = 2131230800;
			
			// aapt resource value: 0x7F080051
			public const int cell_divider = 2131230801;
			
			// aapt resource value: 0x7F080052
			public const int center = 2131230802;
			
			// aapt resource value: 0x7F080053
			public const int center_horizontal = 2131230803;
			
			// aapt resource value: 0x7F080054
			public const int center_vertical = 2131230804;
			
			// aapt resource value: 0x7F080055
			public const int checkbox = 2131230805;
			
			// aapt resource value: 0x7F080056
			public const int chronometer = 2131230806;
			
			// aapt resource value: 0x7F080057
			public const int circleview = 2131230807;
			
			// aapt resource value: 0x7F080058
			public const int circleviewlayout = 2131230808;
			
			// aapt resource value: 0x7F080059
			public const int clip_horizontal = 2131230809;
			
			// aapt resource value: 0x7F08005A
			public const int clip_vertical = 2131230810;
			
			// aapt resource value: 0x7F08005B
			public const int closeButton = 2131230811;
			
			// aapt resource value: 0x7F08005C
			public const int collapseActionView = 2131230812;
			
			// aapt resource value: 0x7F08005D
			public const int confirm = 2131230813;
			
			// aapt resource value: 0x7F08005E
			public const int container = 2131230814;
			
			// aapt resource value: 0x7F08005F
			public const int containerLayout = 2131230815;
			
			// aapt resource value: 0x7F080060
			public const int contentPanel = 2131230816;
			
			// aapt resource value: 0x7F080061
			public const int content_frame = 2131230817;
			
			// aapt resource value: 0x7F080062
			public const int content_img = 2131230818;
			
			// aapt resource value: 0x7F080063
			public const int content_panel = 2131230819;
			
			// aapt resource value: 0x7F080064
			public const int content_text_collapsed = 2131230820;
			
			// aapt resource value: 0x7F080065
			public const int content_text_expanded = 2131230821;
			
			// aapt resource value: 0x7F080066
			public const int controlsContainerLayout = 2131230822;
			
			// aapt resource value: 0x7F080067
			public const int coordinator = 2131230823;
			
			// aapt resource value: 0x7F080068
			public const int crosshairs_view = 2131230824;
			
			// aapt resource value: 0x7F080001
			public const int CTRL = 2131230721;
			
			// aapt resource value: 0x7F080069
			public const int custom = 2131230825;
			
			// aapt resource value: 0x7F08006A
			public const int customPanel = 2131230826;
			
			// aapt resource value: 0x7F08006B
			public const int dark = 2131230827;
			
			// aapt resource value: 0x7F08006C
			public const int decor_content_parent = 2131230828;
			
			// aapt resource value: 0x7F08006D
			public const int default_activity_button = 2131230829;
			
			// aapt resource value: 0x7F08006E
			public const int delete = 2131230830;
			
			// aapt resource value: 0x7F08006F
			public const int description = 2131230831;
			
			// aapt resource value: 0x7F080070
			public const int description_label = 2131230832;
			
			// aapt resource value: 0x7F080071
			public const int design_bottom_sheet = 2131230833;
			
			// aapt resource value: 0x7F080072
			public const int design_menu_item_action_area = 2131230834;
			
			// aapt resource value: 0x7F080073
			public const int design_menu_item_action_area_stub = 2131230835;
			
			// aapt resource value: 0x7F080074
			public const int design_menu_item_text = 2131230836;
			
			// aapt resource value: 0x7F080075
			public const int design_navigation_view = 2131230837;
			
			// aapt resource value: 0x7F080076
			public const int disableHome = 2131230838;
			
			// aapt resource value: 0x7F080077
			public const int dividerBoldTextCell = 2131230839;
			
			// aapt resource value: 0x7F080078
			public const int dividerImage = 2131230840;
			
			// aapt resource value: 0x7F080079
			public const int dividerImageTitleImageView = 2131230841;
			
			// aapt resource value: 0x7F08007A
			public const int doneButton = 2131230842;
			
			// aapt resource value: 0x7F08007B
			public const int dotimage1 = 2131230843;
			
			// aapt resource value: 0x7F08007C
			public const int dotimage2 = 2131230844;
			
			// aapt resource value: 0x7F08007D
			public const int dotimage3 = 2131230845;
			
			// aapt resource value: 0x7F08007E
			public const int dotimage4 = 2131230846;
			
			// aapt resource value: 0x7F08007F
			public const int dotimage5 = 2131230847;
			
			// aapt resource value: 0x7F080080
			public const int drawer_layout = 2131230848;
			
			// aapt resource value: 0x7F080081
			public const int drawer_root = 2131230849;
			
			// aapt resource value: 0x7F080082
			public const int editQuqntityLayout = 2131230850;
			
			// aapt resource value: 0x7F080083
			public const int edit_query = 2131230851;
			
			// aapt resource value: 0x7F080084
			public const int edit_text_quantity1 = 2131230852;
			
			// aapt resource value: 0x7F080085
			public const int elipsis_list = 2131230853;
			
			// aapt resource value: 0x7F080086
			public const int emailInputId = 2131230854;
			
			// aapt resource value: 0x7F080087
			public const int empty_cart_message_view = 2131230855;
			
			// aapt resource value: 0x7F080088
			public const int end = 2131230856;
			
			// aapt resource value: 0x7F080089
			public const int end_padder = 2131230857;
			
			// aapt resource value: 0x7F08008A
			public const int enterAlways = 2131230858;
			
			// aapt resource value: 0x7F08008B
			public const int enterAlwaysCollapsed = 2131230859;
			
			// aapt resource value: 0x7F08008C
			public const int exitUntilCollapsed = 2131230860;
			
			// aapt resource value: 0x7F08008D
			public const int expand_activities_button = 2131230861;
			
			// aapt resource value: 0x7F08008E
			public const int expanded_menu = 2131230862;
			
			// aapt resource value: 0x7F08008F
			public const int fill = 2131230863;
			
			// aapt resource value: 0x7F080090
			public const int fill_horizontal = 2131230864;
			
			// aapt resource value: 0x7F080091
			public const int fill_vertical = 2131230865;
			
			// aapt resource value: 0x7F080092
			public const int @fixed = 2131230866;
			
			// aapt resource value: 0x7F080093
			public const int flashButton = 2131230867;
			
			// aapt resource value: 0x7F080094
			public const int floatingbutton = 2131230868;
			
			// aapt resource value: 0x7F080095
			public const int forever = 2131230869;
			
			// aapt resource value: 0x7F080002
			public const int FUNCTION = 2131230722;
			
			// aapt resource value: 0x7F080096
			public const int ghost_view = 2131230870;
			
			// aapt resource value: 0x7F080097
			public const int gridView = 2131230871;
			
			// aapt resource value: 0x7F080098
			public const int group = 2131230872;
			
			// aapt resource value: 0x7F080099
			public const int header_2_label = 2131230873;
			
			// aapt resource value: 0x7F08009A
			public const int header_descriptionLabel = 2131230874;
			
			// aapt resource value: 0x7F08009B
			public const int header_label = 2131230875;
			
			// aapt resource value: 0x7F08009C
			public const int elteza_img = 2131230876;
			
			// aapt resource value: 0x7F08009D
			public const int home = 2131230877;
			
			// aapt resource value: 0x7F08009E
			public const int homeAsUp = 2131230878;
			
			// aapt resource value: 0x7F08009F
			public const int home_location = 2131230879;
			
			// aapt resource value: 0x7F0800A0
			public const int hybrid = 2131230880;
			
			// aapt resource value: 0x7F0800A2
			public const int icon = 2131230882;
			
			// aapt resource value: 0x7F0800A3
			public const int icon_group = 2131230883;
			
			// aapt resource value: 0x7F0800A4
			public const int icon_only = 2131230884;
			
			// aapt resource value: 0x7F0800A1
			public const int ic_maintainance = 2131230881;
			
			// aapt resource value: 0x7F0800A5
			public const int ifRoom = 2131230885;
			
			// aapt resource value: 0x7F0800A6
			public const int image = 2131230886;
			
			// aapt resource value: 0x7F0800A7
			public const int imageHeaderButton = 2131230887;
			
			// aapt resource value: 0x7F0800A9
			public const int imageview = 2131230889;
			
			// aapt resource value: 0x7F0800AA
			public const int imageviewlayout = 2131230890;
			
			// aapt resource value: 0x7F0800A8
			public const int imageViewUpload = 2131230888;
			
			// aapt resource value: 0x7F0800AB
			public const int infinite_progress_bar = 2131230891;
			
			// aapt resource value: 0x7F0800AC
			public const int info = 2131230892;
			
			// aapt resource value: 0x7F0800AD
			public const int infoContainerView = 2131230893;
			
			// aapt resource value: 0x7F0800AE
			public const int italic = 2131230894;
			
			// aapt resource value: 0x7F0800AF
			public const int item_touch_helper_previous_elevation = 2131230895;
			
			// aapt resource value: 0x7F0800B0
			public const int iv = 2131230896;
			
			// aapt resource value: 0x7F0800B1
			public const int ivAssetFullScreenAd = 2131230897;
			
			// aapt resource value: 0x7F0800B2
			public const int ivFullScreenAd = 2131230898;
			
			// aapt resource value: 0x7F0800B3
			public const int label_one = 2131230899;
			
			// aapt resource value: 0x7F0800B4
			public const int label_two = 2131230900;
			
			// aapt resource value: 0x7F0800B5
			public const int label_zero = 2131230901;
			
			// aapt resource value: 0x7F0800B6
			public const int largeLabel = 2131230902;
			
			// aapt resource value: 0x7F0800B7
			public const int layoutHomeItem = 2131230903;
			
			// aapt resource value: 0x7F0800B8
			public const int layoutVideoView = 2131230904;
			
			// aapt resource value: 0x7F0800BB
			public const int layoutwalkthrough = 2131230907;
			
			// aapt resource value: 0x7F0800B9
			public const int layoutWalkthroughView = 2131230905;
			
			// aapt resource value: 0x7F0800BA
			public const int layout_dot_view = 2131230906;
			
			// aapt resource value: 0x7F0800BC
			public const int left = 2131230908;
			
			// aapt resource value: 0x7F0800BD
			public const int left_drawer = 2131230909;
			
			// aapt resource value: 0x7F0800BE
			public const int light = 2131230910;
			
			// aapt resource value: 0x7F0800BF
			public const int line1 = 2131230911;
			
			// aapt resource value: 0x7F0800C0
			public const int line3 = 2131230912;
			
			// aapt resource value: 0x7F0800C1
			public const int linearLayout1 = 2131230913;
			
			// aapt resource value: 0x7F0800C2
			public const int linearLayout2 = 2131230914;
			
			// aapt resource value: 0x7F0800C3
			public const int listMode = 2131230915;
			
			// aapt resource value: 0x7F0800C6
			public const int listview = 2131230918;
			
			// aapt resource value: 0x7F0800C4
			public const int listViewContainer = 2131230916;
			
			// aapt resource value: 0x7F0800C5
			public const int list_item = 2131230917;
			
			// aapt resource value: 0x7F0800C7
			public const int loadingImage = 2131230919;
			
			// aapt resource value: 0x7F0800C8
			public const int loadingProgressBar = 2131230920;
			
			// aapt resource value: 0x7F0800C9
			public const int loadingProgressWheel = 2131230921;
			
			// aapt resource value: 0x7F0800CA
			public const int location_action = 2131230922;
			
			// aapt resource value: 0x7F0800CB
			public const int location_action_text = 2131230923;
			
			// aapt resource value: 0x7F0800CC
			public const int location_image = 2131230924;
			
			// aapt resource value: 0x7F0800CD
			public const int location_img = 2131230925;
			
			// aapt resource value: 0x7F0800CE
			public const int location_selection_layout = 2131230926;
			
			// aapt resource value: 0x7F0800CF
			public const int location_status = 2131230927;
			
			// aapt resource value: 0x7F0800D0
			public const int location_status_img = 2131230928;
			
			// aapt resource value: 0x7F0800D1
			public const int loginButton = 2131230929;
			
			// aapt resource value: 0x7F0800D2
			public const int logincontent_frame = 2131230930;
			
			// aapt resource value: 0x7F0800D3
			public const int logoimage = 2131230931;
			
			// aapt resource value: 0x7F0800D4
			public const int logout = 2131230932;
			
			// aapt resource value: 0x7F0800D7
			public const int mainlayout = 2131230935;
			
			// aapt resource value: 0x7F0800D5
			public const int main_content = 2131230933;
			
			// aapt resource value: 0x7F0800D6
			public const int main_layout = 2131230934;
			
			// aapt resource value: 0x7F0800D8
			public const int manufactureModel = 2131230936;
			
			// aapt resource value: 0x7F0800D9
			public const int maplayout = 2131230937;
			
			// aapt resource value: 0x7F0800DA
			public const int mapview = 2131230938;
			
			// aapt resource value: 0x7F0800DB
			public const int masked = 2131230939;
			
			// aapt resource value: 0x7F0800DC
			public const int media_actions = 2131230940;
			
			// aapt resource value: 0x7F0800DD
			public const int menu_add = 2131230941;
			
			// aapt resource value: 0x7F0800DE
			public const int menu_background = 2131230942;
			
			// aapt resource value: 0x7F0800DF
			public const int menu_delete = 2131230943;
			
			// aapt resource value: 0x7F0800E0
			public const int menu_list = 2131230944;
			
			// aapt resource value: 0x7F0800E1
			public const int menu_scan = 2131230945;
			
			// aapt resource value: 0x7F0800E2
			public const int menu_transfer_add_asset = 2131230946;
			
			// aapt resource value: 0x7F0800E3
			public const int message = 2131230947;
			
			// aapt resource value: 0x7F0800E4
			public const int messageLabel = 2131230948;
			
			// aapt resource value: 0x7F0800E6
			public const int messagelayout = 2131230950;
			
			// aapt resource value: 0x7F0800E5
			public const int messageView = 2131230949;
			
			// aapt resource value: 0x7F080003
			public const int META = 2131230723;
			
			// aapt resource value: 0x7F0800E7
			public const int middle = 2131230951;
			
			// aapt resource value: 0x7F0800E8
			public const int mini = 2131230952;
			
			// aapt resource value: 0x7F0800E9
			public const int multiply = 2131230953;
			
			// aapt resource value: 0x7F080004
			public const int MvvmCrossTagId = 2131230724;
			
			// aapt resource value: 0x7F080005
			public const int MvxBindingTagUnique = 2131230725;
			
			// aapt resource value: 0x7F080006
			public const int RelativeLayout1 = 2131230726;
			
			// aapt resource value: 0x7F0800EA
			public const int navigation_header_container = 2131230954;
			
			// aapt resource value: 0x7F0800EB
			public const int never = 2131230955;
			
			// aapt resource value: 0x7F0800EC
			public const int nexttextview = 2131230956;
			
			// aapt resource value: 0x7F0800ED
			public const int noImageText = 2131230957;
			
			// aapt resource value: 0x7F0800EE
			public const int none = 2131230958;
			
			// aapt resource value: 0x7F0800EF
			public const int normal = 2131230959;
			
			// aapt resource value: 0x7F0800F0
			public const int notification_background = 2131230960;
			
			// aapt resource value: 0x7F0800F1
			public const int notification_main = 2131230961;
			
			// aapt resource value: 0x7F0800F2
			public const int notification_main_column = 2131230962;
			
			// aapt resource value: 0x7F0800F3
			public const int notification_main_column_container = 2131230963;
			
			// aapt resource value: 0x7F0800F4
			public const int obligatory_service_text = 2131230964;
			
			// aapt resource value: 0x7F0800F5
			public const int ok = 2131230965;
			
			// aapt resource value: 0x7F0800F6
			public const int parallax = 2131230966;
			
			// aapt resource value: 0x7F0800F7
			public const int parent = 2131230967;
			
			// aapt resource value: 0x7F0800F8
			public const int parentPanel = 2131230968;
			
			// aapt resource value: 0x7F0800F9
			public const int parent_matrix = 2131230969;
			
			// aapt resource value: 0x7F0800FA
			public const int passwordText = 2131230970;
			
			// aapt resource value: 0x7F0800FB
			public const int picklist_view = 2131230971;
			
			// aapt resource value: 0x7F0800FC
			public const int pin = 2131230972;
			
			// aapt resource value: 0x7F0800FD
			public const int popup_image = 2131230973;
			
			// aapt resource value: 0x7F0800FE
			public const int popup_text = 2131230974;
			
			// aapt resource value: 0x7F0800FF
			public const int popup_window = 2131230975;
			
			// aapt resource value: 0x7F080100
			public const int preview_view = 2131230976;
			
			// aapt resource value: 0x7F080101
			public const int proceed = 2131230977;
			
			// aapt resource value: 0x7F080102
			public const int progress = 2131230978;
			
			// aapt resource value: 0x7F080103
			public const int progressView = 2131230979;
			
			// aapt resource value: 0x7F080104
			public const int progress_circular = 2131230980;
			
			// aapt resource value: 0x7F080105
			public const int progress_horizontal = 2131230981;
			
			// aapt resource value: 0x7F080106
			public const int quantity_edit_text = 2131230982;
			
			// aapt resource value: 0x7F080107
			public const int queueLayout = 2131230983;
			
			// aapt resource value: 0x7F080108
			public const int radio = 2131230984;
			
			// aapt resource value: 0x7F080109
			public const int remaining = 2131230985;
			
			// aapt resource value: 0x7F08010A
			public const int rfid_init_layout = 2131230986;
			
			// aapt resource value: 0x7F08010B
			public const int rfid_status_image = 2131230987;
			
			// aapt resource value: 0x7F08010C
			public const int rfid_status_text = 2131230988;
			
			// aapt resource value: 0x7F08010D
			public const int right = 2131230989;
			
			// aapt resource value: 0x7F08010E
			public const int right_icon = 2131230990;
			
			// aapt resource value: 0x7F08010F
			public const int right_side = 2131230991;
			
			// aapt resource value: 0x7F080110
			public const int rootlayout = 2131230992;
			
			// aapt resource value: 0x7F080111
			public const int satellite = 2131230993;
			
			// aapt resource value: 0x7F080112
			public const int save_image_matrix = 2131230994;
			
			// aapt resource value: 0x7F080113
			public const int save_non_transition_alpha = 2131230995;
			
			// aapt resource value: 0x7F080114
			public const int save_scale_type = 2131230996;
			
			// aapt resource value: 0x7F080118
			public const int scanbackground = 2131231000;
			
			// aapt resource value: 0x7F080115
			public const int scanButton = 2131230997;
			
			// aapt resource value: 0x7F080119
			public const int scancodeTitle = 2131231001;
			
			// aapt resource value: 0x7F08011A
			public const int scancodeValue = 2131231002;
			
			// aapt resource value: 0x7F080116
			public const int scanView = 2131230998;
			
			// aapt resource value: 0x7F080117
			public const int scan_with_bluetooth = 2131230999;
			
			// aapt resource value: 0x7F08011B
			public const int screen = 2131231003;
			
			// aapt resource value: 0x7F08011C
			public const int scroll = 2131231004;
			
			// aapt resource value: 0x7F080120
			public const int scrollable = 2131231008;
			
			// aapt resource value: 0x7F08011D
			public const int scrollIndicatorDown = 2131231005;
			
			// aapt resource value: 0x7F08011E
			public const int scrollIndicatorUp = 2131231006;
			
			// aapt resource value: 0x7F08011F
			public const int scrollView = 2131231007;
			
			// aapt resource value: 0x7F08012B
			public const int searchedittext = 2131231019;
			
			// aapt resource value: 0x7F080009
			public const int SearchText = 2131230729;
			
			// aapt resource value: 0x7F08012C
			public const int searchtext = 2131231020;
			
			// aapt resource value: 0x7F080121
			public const int search_badge = 2131231009;
			
			// aapt resource value: 0x7F080122
			public const int search_bar = 2131231010;
			
			// aapt resource value: 0x7F080123
			public const int search_button = 2131231011;
			
			// aapt resource value: 0x7F080124
			public const int search_close_btn = 2131231012;
			
			// aapt resource value: 0x7F080125
			public const int search_edit_frame = 2131231013;
			
			// aapt resource value: 0x7F080126
			public const int search_go_btn = 2131231014;
			
			// aapt resource value: 0x7F080127
			public const int search_mag_icon = 2131231015;
			
			// aapt resource value: 0x7F080128
			public const int search_plate = 2131231016;
			
			// aapt resource value: 0x7F080129
			public const int search_src_text = 2131231017;
			
			// aapt resource value: 0x7F08012A
			public const int search_voice_btn = 2131231018;
			
			// aapt resource value: 0x7F08012E
			public const int selecteddate = 2131231022;
			
			// aapt resource value: 0x7F08012F
			public const int selector_layout = 2131231023;
			
			// aapt resource value: 0x7F08012D
			public const int select_dialog_listview = 2131231021;
			
			// aapt resource value: 0x7F080007
			public const int SHIFT = 2131230727;
			
			// aapt resource value: 0x7F080130
			public const int shortcut = 2131231024;
			
			// aapt resource value: 0x7F080131
			public const int showCustom = 2131231025;
			
			// aapt resource value: 0x7F080132
			public const int showHome = 2131231026;
			
			// aapt resource value: 0x7F080133
			public const int showTitle = 2131231027;
			
			// aapt resource value: 0x7F080134
			public const int signature_container = 2131231028;
			
			// aapt resource value: 0x7F080135
			public const int smallLabel = 2131231029;
			
			// aapt resource value: 0x7F080136
			public const int snackbar_action = 2131231030;
			
			// aapt resource value: 0x7F080137
			public const int snackbar_text = 2131231031;
			
			// aapt resource value: 0x7F080138
			public const int snap = 2131231032;
			
			// aapt resource value: 0x7F080139
			public const int snooze = 2131231033;
			
			// aapt resource value: 0x7F08013A
			public const int spacer = 2131231034;
			
			// aapt resource value: 0x7F08013B
			public const int splashscreen_id = 2131231035;
			
			// aapt resource value: 0x7F08013C
			public const int split_action_bar = 2131231036;
			
			// aapt resource value: 0x7F08013D
			public const int src_atop = 2131231037;
			
			// aapt resource value: 0x7F08013E
			public const int src_in = 2131231038;
			
			// aapt resource value: 0x7F08013F
			public const int src_over = 2131231039;
			
			// aapt resource value: 0x7F080140
			public const int standard = 2131231040;
			
			// aapt resource value: 0x7F080141
			public const int start = 2131231041;
			
			// aapt resource value: 0x7F080142
			public const int status_bar_latest_event_content = 2131231042;
			
			// aapt resource value: 0x7F080143
			public const int storage_location_edit_text = 2131231043;
			
			// aapt resource value: 0x7F080144
			public const int submenuarrow = 2131231044;
			
			// aapt resource value: 0x7F080145
			public const int submit = 2131231045;
			
			// aapt resource value: 0x7F080146
			public const int submit_area = 2131231046;
			
			// aapt resource value: 0x7F080008
			public const int SYM = 2131230728;
			
			// aapt resource value: 0x7F080147
			public const int tabMode = 2131231047;
			
			// aapt resource value: 0x7F080148
			public const int tabs = 2131231048;
			
			// aapt resource value: 0x7F08014A
			public const int tags_list_layout = 2131231050;
			
			// aapt resource value: 0x7F080149
			public const int tag_transition_group = 2131231049;
			
			// aapt resource value: 0x7F08014B
			public const int terrain = 2131231051;
			
			// aapt resource value: 0x7F08014C
			public const int text = 2131231052;
			
			// aapt resource value: 0x7F08014D
			public const int text2 = 2131231053;
			
			// aapt resource value: 0x7F080155
			public const int textfield = 2131231061;
			
			// aapt resource value: 0x7F080156
			public const int textinput_counter = 2131231062;
			
			// aapt resource value: 0x7F080157
			public const int textinput_error = 2131231063;
			
			// aapt resource value: 0x7F08014E
			public const int textSpacerNoButtons = 2131231054;
			
			// aapt resource value: 0x7F08014F
			public const int textSpacerNoTitle = 2131231055;
			
			// aapt resource value: 0x7F080150
			public const int textViewStatus = 2131231056;
			
			// aapt resource value: 0x7F080151
			public const int text_input_password_toggle = 2131231057;
			
			// aapt resource value: 0x7F080152
			public const int text_view = 2131231058;
			
			// aapt resource value: 0x7F080153
			public const int text_walkthrough_app_name = 2131231059;
			
			// aapt resource value: 0x7F080154
			public const int text_walkthrough_features = 2131231060;
			
			// aapt resource value: 0x7F080158
			public const int time = 2131231064;
			
			// aapt resource value: 0x7F080159
			public const int title = 2131231065;
			
			// aapt resource value: 0x7F08015A
			public const int titleDividerNoCustom = 2131231066;
			
			// aapt resource value: 0x7F08015B
			public const int title_template = 2131231067;
			
			// aapt resource value: 0x7F08015C
			public const int toastLabel = 2131231068;
			
			// aapt resource value: 0x7F08015D
			public const int toggleMapType = 2131231069;
			
			// aapt resource value: 0x7F08015E
			public const int toggle_switch = 2131231070;
			
			// aapt resource value: 0x7F08015F
			public const int top = 2131231071;
			
			// aapt resource value: 0x7F080160
			public const int topPanel = 2131231072;
			
			// aapt resource value: 0x7F080161
			public const int touch_outside = 2131231073;
			
			// aapt resource value: 0x7F080162
			public const int transfer_cart_add_text = 2131231074;
			
			// aapt resource value: 0x7F080163
			public const int transfer_cart_list_view = 2131231075;
			
			// aapt resource value: 0x7F080164
			public const int transfer_elipsis_menu = 2131231076;
			
			// aapt resource value: 0x7F080165
			public const int transfer_list_refresh_menu = 2131231077;
			
			// aapt resource value: 0x7F080166
			public const int transition_current_scene = 2131231078;
			
			// aapt resource value: 0x7F080167
			public const int transition_layout_save = 2131231079;
			
			// aapt resource value: 0x7F080168
			public const int transition_position = 2131231080;
			
			// aapt resource value: 0x7F080169
			public const int transition_scene_layoutid_cache = 2131231081;
			
			// aapt resource value: 0x7F08016A
			public const int transition_transform = 2131231082;
			
			// aapt resource value: 0x7F08016B
			public const int tv = 2131231083;
			
			// aapt resource value: 0x7F08016C
			public const int txtInfoMsg = 2131231084;
			
			// aapt resource value: 0x7F08016D
			public const int txtInstructionDetails = 2131231085;
			
			// aapt resource value: 0x7F08016E
			public const int txtNewFeatures = 2131231086;
			
			// aapt resource value: 0x7F08016F
			public const int txtViewHelp = 2131231087;
			
			// aapt resource value: 0x7F080170
			public const int txtViewInstructions = 2131231088;
			
			// aapt resource value: 0x7F080171
			public const int txtViewTryAgain = 2131231089;
			
			// aapt resource value: 0x7F080172
			public const int txt_to_employee_name = 2131231090;
			
			// aapt resource value: 0x7F080173
			public const int txt_to_location_name = 2131231091;
			
			// aapt resource value: 0x7F080174
			public const int uniform = 2131231092;
			
			// aapt resource value: 0x7F080175
			public const int unitTitle = 2131231093;
			
			// aapt resource value: 0x7F080176
			public const int unitValue = 2131231094;
			
			// aapt resource value: 0x7F080177
			public const int up = 2131231095;
			
			// aapt resource value: 0x7F080178
			public const int useLogo = 2131231096;
			
			// aapt resource value: 0x7F080179
			public const int usernameText = 2131231097;
			
			// aapt resource value: 0x7F08017A
			public const int version_number = 2131231098;
			
			// aapt resource value: 0x7F08017B
			public const int videoviewlayout = 2131231099;
			
			// aapt resource value: 0x7F08017C
			public const int viewPager = 2131231100;
			
			// aapt resource value: 0x7F08017D
			public const int view_offset_helper = 2131231101;
			
			// aapt resource value: 0x7F08017E
			public const int visible = 2131231102;
			
			// aapt resource value: 0x7F08017F
			public const int walkthrough_header_container_view = 2131231103;
			
			// aapt resource value: 0x7F080180
			public const int walkthrough_img = 2131231104;
			
			// aapt resource value: 0x7F080181
			public const int warning_image = 2131231105;
			
			// aapt resource value: 0x7F080182
			public const int webview = 2131231106;
			
			// aapt resource value: 0x7F080183
			public const int wide = 2131231107;
			
			// aapt resource value: 0x7F080184
			public const int withText = 2131231108;
			
			// aapt resource value: 0x7F080185
			public const int wrap_content = 2131231109;
			
			// aapt resource value: 0x7F080186
			public const int yes = 2131231110;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Integer
		{
			
			// aapt resource value: 0x7F090000
			public const int abc_config_activityDefaultDur = 2131296256;
			
			// aapt resource value: 0x7F090001
			public const int abc_config_activityShortDur = 2131296257;
			
			// aapt resource value: 0x7F090002
			public const int app_bar_elevation_anim_duration = 2131296258;
			
			// aapt resource value: 0x7F090003
			public const int bottom_sheet_slide_duration = 2131296259;
			
			// aapt resource value: 0x7F090004
			public const int cancel_button_image_alpha = 2131296260;
			
			// aapt resource value: 0x7F090005
			public const int config_tooltipAnimTime = 2131296261;
			
			// aapt resource value: 0x7F090006
			public const int design_snackbar_text_max_lines = 2131296262;
			
			// aapt resource value: 0x7F090007
			public const int google_play_services_version = 2131296263;
			
			// aapt resource value: 0x7F090008
			public const int hide_password_duration = 2131296264;
			
			// aapt resource value: 0x7F090009
			public const int show_password_duration = 2131296265;
			
			// aapt resource value: 0x7F09000A
			public const int status_bar_notification_info_maxnum = 2131296266;
			
			static Integer()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Integer()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7F0A0000
			public const int abc_action_bar_title_item = 2131361792;
			
			// aapt resource value: 0x7F0A0001
			public const int abc_action_bar_up_container = 2131361793;
			
			// aapt resource value: 0x7F0A0002
			public const int abc_action_menu_item_layout = 2131361794;
			
			// aapt resource value: 0x7F0A0003
			public const int abc_action_menu_layout = 2131361795;
			
			// aapt resource value: 0x7F0A0004
			public const int abc_action_mode_bar = 2131361796;
			
			// aapt resource value: 0x7F0A0005
			public const int abc_action_mode_close_item_material = 2131361797;
			
			// aapt resource value: 0x7F0A0006
			public const int abc_activity_chooser_view = 2131361798;
			
			// aapt resource value: 0x7F0A0007
			public const int abc_activity_chooser_view_list_item = 2131361799;
			
			// aapt resource value: 0x7F0A0008
			public const int abc_alert_dialog_button_bar_material = 2131361800;
			
			// aapt resource value: 0x7F0A0009
			public const int abc_alert_dialog_material = 2131361801;
			
			// aapt resource value: 0x7F0A000A
			public const int abc_alert_dialog_title_material = 2131361802;
			
			// aapt resource value: 0x7F0A000B
			public const int abc_dialog_title_material = 2131361803;
			
			// aapt resource value: 0x7F0A000C
			public const int abc_expanded_menu_layout = 2131361804;
			
			// aapt resource value: 0x7F0A000D
			public const int abc_list_menu_item_checkbox = 2131361805;
			
			// aapt resource value: 0x7F0A000E
			public const int abc_list_menu_item_icon = 2131361806;
			
			// aapt resource value: 0x7F0A000F
			public const int abc_list_menu_item_layout = 2131361807;
			
			// aapt resource value: 0x7F0A0010
			public const int abc_list_menu_item_radio = 2131361808;
			
			// aapt resource value: 0x7F0A0011
			public const int abc_popup_menu_header_item_layout = 2131361809;
			
			// aapt resource value: 0x7F0A0012
			public const int abc_popup_menu_item_layout = 2131361810;
			
			// aapt resource value: 0x7F0A0013
			public const int abc_screen_content_include = 2131361811;
			
			// aapt resource value: 0x7F0A0014
			public const int abc_screen_simple = 2131361812;
			
			// aapt resource value: 0x7F0A0015
			public const int abc_screen_simple_overlay_action_mode = 2131361813;
			
			// aapt resource value: 0x7F0A0016
			public const int abc_screen_toolbar = 2131361814;
			
			// aapt resource value: 0x7F0A0017
			public const int abc_search_dropdown_item_icons_2line = 2131361815;
			
			// aapt resource value: 0x7F0A0018
			public const int abc_search_view = 2131361816;
			
			// aapt resource value: 0x7F0A0019
			public const int abc_select_dialog_material = 2131361817;
			
			// aapt resource value: 0x7F0A001A
			public const int action_bar_image = 2131361818;
			
			// aapt resource value: 0x7F0A001B
			public const int add_detail_child_item = 2131361819;
			
			// aapt resource value: 0x7F0A001C
			public const int add_item = 2131361820;
			
			// aapt resource value: 0x7F0A001D
			public const int add_item_options = 2131361821;
			
			// aapt resource value: 0x7F0A001E
			public const int AddItemSecondView = 2131361822;
			
			// aapt resource value: 0x7F0A001F
			public const int AddItemView = 2131361823;
			
			// aapt resource value: 0x7F0A0020
			public const int alert_card = 2131361824;
			
			// aapt resource value: 0x7F0A0021
			public const int asset_group_list_item = 2131361825;
			
			// aapt resource value: 0x7F0A0022
			public const int asset_row = 2131361826;
			
			// aapt resource value: 0x7F0A0023
			public const int asset_row_inventory_quantity = 2131361827;
			
			// aapt resource value: 0x7F0A0024
			public const int AssetImageView = 2131361828;
			
			// aapt resource value: 0x7F0A0025
			public const int AssetSearch = 2131361829;
			
			// aapt resource value: 0x7F0A0026
			public const int BaseFormView = 2131361830;
			
			// aapt resource value: 0x7F0A0027
			public const int BaseListView = 2131361831;
			
			// aapt resource value: 0x7F0A0028
			public const int Blank_Space = 2131361832;
			
			// aapt resource value: 0x7F0A0029
			public const int ble_activation_layout = 2131361833;
			
			// aapt resource value: 0x7F0A002A
			public const int ble_add_asset_layout = 2131361834;
			
			// aapt resource value: 0x7F0A002B
			public const int ble_add_item_view = 2131361835;
			
			// aapt resource value: 0x7F0A002C
			public const int ble_scan_layout = 2131361836;
			
			// aapt resource value: 0x7F0A002D
			public const int ble_transfer_item = 2131361837;
			
			// aapt resource value: 0x7F0A002E
			public const int ble_transfer_layout = 2131361838;
			
			// aapt resource value: 0x7F0A002F
			public const int BLETagActivateWalkthroughView = 2131361839;
			
			// aapt resource value: 0x7F0A0030
			public const int BLETagActivationView = 2131361840;
			
			// aapt resource value: 0x7F0A0031
			public const int BLETagSearchToAddView = 2131361841;
			
			// aapt resource value: 0x7F0A0032
			public const int BLETransferListView = 2131361842;
			
			// aapt resource value: 0x7F0A0033
			public const int bold_text_cell = 2131361843;
			
			// aapt resource value: 0x7F0A0034
			public const int CameraView = 2131361844;
			
			// aapt resource value: 0x7F0A0035
			public const int checkbox_label_view_cell = 2131361845;
			
			// aapt resource value: 0x7F0A0036
			public const int child_item = 2131361846;
			
			// aapt resource value: 0x7F0A0037
			public const int confirm_delivery_asset_row = 2131361847;
			
			// aapt resource value: 0x7F0A0038
			public const int confirm_delivery_row = 2131361848;
			
			// aapt resource value: 0x7F0A0039
			public const int cortex_barcode_reader_view = 2131361849;
			
			// aapt resource value: 0x7F0A003A
			public const int custom_tab = 2131361850;
			
			// aapt resource value: 0x7F0A003B
			public const int CustomeAlertView = 2131361851;
			
			// aapt resource value: 0x7F0A003C
			public const int datetime_child_item = 2131361852;
			
			// aapt resource value: 0x7F0A003D
			public const int delete_confirmation = 2131361853;
			
			// aapt resource value: 0x7F0A003E
			public const int delete_fieldrequest_confirmation_view = 2131361854;
			
			// aapt resource value: 0x7F0A003F
			public const int design_bottom_navigation_item = 2131361855;
			
			// aapt resource value: 0x7F0A0040
			public const int design_bottom_sheet_dialog = 2131361856;
			
			// aapt resource value: 0x7F0A0041
			public const int design_layout_snackbar = 2131361857;
			
			// aapt resource value: 0x7F0A0042
			public const int design_layout_snackbar_include = 2131361858;
			
			// aapt resource value: 0x7F0A0043
			public const int design_layout_tab_icon = 2131361859;
			
			// aapt resource value: 0x7F0A0044
			public const int design_layout_tab_text = 2131361860;
			
			// aapt resource value: 0x7F0A0045
			public const int design_menu_item_action_area = 2131361861;
			
			// aapt resource value: 0x7F0A0046
			public const int design_navigation_item = 2131361862;
			
			// aapt resource value: 0x7F0A0047
			public const int design_navigation_item_header = 2131361863;
			
			// aapt resource value: 0x7F0A0048
			public const int design_navigation_item_separator = 2131361864;
			
			// aapt resource value: 0x7F0A0049
			public const int design_navigation_item_subheader = 2131361865;
			
			// aapt resource value: 0x7F0A004A
			public const int design_navigation_menu = 2131361866;
			
			// aapt resource value: 0x7F0A004B
			public const int design_navigation_menu_item = 2131361867;
			
			// aapt resource value: 0x7F0A004C
			public const int design_text_input_password_icon = 2131361868;
			
			// aapt resource value: 0x7F0A004D
			public const int edit_commodity_consumable_quantity = 2131361869;
			
			// aapt resource value: 0x7F0A004E
			public const int elipsis_item = 2131361870;
			
			// aapt resource value: 0x7F0A004F
			public const int EllipsisMenuPopUpView = 2131361871;
			
			// aapt resource value: 0x7F0A0050
			public const int EmptyView = 2131361872;
			
			// aapt resource value: 0x7F0A0051
			public const int field_request_history_item = 2131361873;
			
			// aapt resource value: 0x7F0A0052
			public const int field_request_item = 2131361874;
			
			// aapt resource value: 0x7F0A0053
			public const int ForceSyncView = 2131361875;
			
			// aapt resource value: 0x7F0A0054
			public const int global_asset_row = 2131361876;
			
			// aapt resource value: 0x7F0A0055
			public const int group_item = 2131361877;
			
			// aapt resource value: 0x7F0A0056
			public const int header_item = 2131361878;
			
			// aapt resource value: 0x7F0A0057
			public const int home_item = 2131361879;
			
			// aapt resource value: 0x7F0A0058
			public const int HomeView = 2131361880;
			
			// aapt resource value: 0x7F0A0059
			public const int identify_multiple_view = 2131361881;
			
			// aapt resource value: 0x7F0A005A
			public const int identify_view = 2131361882;
			
			// aapt resource value: 0x7F0A005B
			public const int idm_popup_view = 2131361883;
			
			// aapt resource value: 0x7F0A005C
			public const int image_child_item = 2131361884;
			
			// aapt resource value: 0x7F0A005D
			public const int image_child_item_with_border = 2131361885;
			
			// aapt resource value: 0x7F0A005E
			public const int image_item = 2131361886;
			
			// aapt resource value: 0x7F0A005F
			public const int image_title_image_view_cell = 2131361887;
			
			// aapt resource value: 0x7F0A0060
			public const int item_menu_notification = 2131361888;
			
			// aapt resource value: 0x7F0A0061
			public const int lable_button_item = 2131361889;
			
			// aapt resource value: 0x7F0A0062
			public const int LastSeenAtMap_Layout = 2131361890;
			
			// aapt resource value: 0x7F0A0063
			public const int LegalView = 2131361891;
			
			// aapt resource value: 0x7F0A0064
			public const int LicenceWebView = 2131361892;
			
			// aapt resource value: 0x7F0A0065
			public const int list_item = 2131361893;
			
			// aapt resource value: 0x7F0A0066
			public const int loading = 2131361894;
			
			// aapt resource value: 0x7F0A0067
			public const int loadingimage = 2131361895;
			
			// aapt resource value: 0x7F0A0068
			public const int loadingprogress = 2131361896;
			
			// aapt resource value: 0x7F0A0069
			public const int location_row = 2131361897;
			
			// aapt resource value: 0x7F0A006A
			public const int LoginView = 2131361898;
			
			// aapt resource value: 0x7F0A006B
			public const int LogoutView = 2131361899;
			
			// aapt resource value: 0x7F0A006C
			public const int MainContainerView = 2131361900;
			
			// aapt resource value: 0x7F0A006D
			public const int MainContainerViewWithoutDrawer = 2131361901;
			
			// aapt resource value: 0x7F0A006E
			public const int manufacturer_list_item = 2131361902;
			
			// aapt resource value: 0x7F0A006F
			public const int map_view_layout = 2131361903;
			
			// aapt resource value: 0x7F0A0070
			public const int middle_image_title_view_cell = 2131361904;
			
			// aapt resource value: 0x7F0A0071
			public const int Migration_Banner_Layout = 2131361905;
			
			// aapt resource value: 0x7F0A0072
			public const int migration_schedule_view = 2131361906;
			
			// aapt resource value: 0x7F0A0073
			public const int migration_success_view = 2131361907;
			
			// aapt resource value: 0x7F0A0074
			public const int multiline_child_item = 2131361908;
			
			// aapt resource value: 0x7F0A0075
			public const int notification_action = 2131361909;
			
			// aapt resource value: 0x7F0A0076
			public const int notification_action_tombstone = 2131361910;
			
			// aapt resource value: 0x7F0A0077
			public const int notification_media_action = 2131361911;
			
			// aapt resource value: 0x7F0A0078
			public const int notification_media_cancel_action = 2131361912;
			
			// aapt resource value: 0x7F0A0079
			public const int notification_template_big_media = 2131361913;
			
			// aapt resource value: 0x7F0A007A
			public const int notification_template_big_media_custom = 2131361914;
			
			// aapt resource value: 0x7F0A007B
			public const int notification_template_big_media_narrow = 2131361915;
			
			// aapt resource value: 0x7F0A007C
			public const int notification_template_big_media_narrow_custom = 2131361916;
			
			// aapt resource value: 0x7F0A007D
			public const int notification_template_custom_big = 2131361917;
			
			// aapt resource value: 0x7F0A007E
			public const int notification_template_icon_group = 2131361918;
			
			// aapt resource value: 0x7F0A007F
			public const int notification_template_lines_media = 2131361919;
			
			// aapt resource value: 0x7F0A0080
			public const int notification_template_media = 2131361920;
			
			// aapt resource value: 0x7F0A0081
			public const int notification_template_media_custom = 2131361921;
			
			// aapt resource value: 0x7F0A0082
			public const int notification_template_part_chronometer = 2131361922;
			
			// aapt resource value: 0x7F0A0083
			public const int notification_template_part_time = 2131361923;
			
			// aapt resource value: 0x7F0A0084
			public const int open_service_confirmation_view = 2131361924;
			
			// aapt resource value: 0x7F0A0085
			public const int PopUpView = 2131361925;
			
			// aapt resource value: 0x7F0A0086
			public const int progress_bar = 2131361926;
			
			// aapt resource value: 0x7F0A0087
			public const int progress_bar_infinite = 2131361927;
			
			// aapt resource value: 0x7F0A0088
			public const int progress_item = 2131361928;
			
			// aapt resource value: 0x7F0A0089
			public const int replace_tag_view = 2131361929;
			
			// aapt resource value: 0x7F0A008A
			public const int responsible_list_item = 2131361930;
			
			// aapt resource value: 0x7F0A008B
			public const int ScanModeSelectionView = 2131361931;
			
			// aapt resource value: 0x7F0A008C
			public const int search_child_item = 2131361932;
			
			// aapt resource value: 0x7F0A008D
			public const int select_dialog_item_material = 2131361933;
			
			// aapt resource value: 0x7F0A008E
			public const int select_dialog_multichoice_material = 2131361934;
			
			// aapt resource value: 0x7F0A008F
			public const int select_dialog_singlechoice_material = 2131361935;
			
			// aapt resource value: 0x7F0A0090
			public const int serial_number_row = 2131361936;
			
			// aapt resource value: 0x7F0A0091
			public const int settings_item = 2131361937;
			
			// aapt resource value: 0x7F0A0092
			public const int SideMenuView = 2131361938;
			
			// aapt resource value: 0x7F0A0093
			public const int signature_item = 2131361939;
			
			// aapt resource value: 0x7F0A0094
			public const int single_text_viewLayout = 2131361940;
			
			// aapt resource value: 0x7F0A0095
			public const int SplashView = 2131361941;
			
			// aapt resource value: 0x7F0A0096
			public const int storage_location_row = 2131361942;
			
			// aapt resource value: 0x7F0A0097
			public const int support_simple_spinner_dropdown_item = 2131361943;
			
			// aapt resource value: 0x7F0A0098
			public const int system_upgrade_view = 2131361944;
			
			// aapt resource value: 0x7F0A0099
			public const int tabbar_child_item = 2131361945;
			
			// aapt resource value: 0x7F0A009A
			public const int tag_item = 2131361946;
			
			// aapt resource value: 0x7F0A009B
			public const int tagslist_commonrow = 2131361947;
			
			// aapt resource value: 0x7F0A009C
			public const int tagslist_row = 2131361948;
			
			// aapt resource value: 0x7F0A009D
			public const int tagslistview = 2131361949;
			
			// aapt resource value: 0x7F0A009E
			public const int template_row = 2131361950;
			
			// aapt resource value: 0x7F0A009F
			public const int title_detail_label_cell = 2131361951;
			
			// aapt resource value: 0x7F0A00A0
			public const int title_label_disclosure_view_cell = 2131361952;
			
			// aapt resource value: 0x7F0A00A1
			public const int title_top_label_bottom_table_view_cell = 2131361953;
			
			// aapt resource value: 0x7F0A00A2
			public const int tooltip = 2131361954;
			
			// aapt resource value: 0x7F0A00A3
			public const int top_section_item = 2131361955;
			
			// aapt resource value: 0x7F0A00A4
			public const int transfer_item_row = 2131361956;
			
			// aapt resource value: 0x7F0A00A5
			public const int transfer_item_search_look_up_list = 2131361957;
			
			// aapt resource value: 0x7F0A00A6
			public const int transfer_item_view = 2131361958;
			
			// aapt resource value: 0x7F0A00A7
			public const int transfer_look_up_list_item = 2131361959;
			
			// aapt resource value: 0x7F0A00A8
			public const int transfer_queue_item = 2131361960;
			
			// aapt resource value: 0x7F0A00A9
			public const int TransferItemQtyView = 2131361961;
			
			// aapt resource value: 0x7F0A00AA
			public const int TransferItemSearchView = 2131361962;
			
			// aapt resource value: 0x7F0A00AB
			public const int TransferSignDeliveryView = 2131361963;
			
			// aapt resource value: 0x7F0A00AC
			public const int Unsync = 2131361964;
			
			// aapt resource value: 0x7F0A00AD
			public const int UnsyncListView = 2131361965;
			
			// aapt resource value: 0x7F0A00AE
			public const int view_collapsed_notification = 2131361966;
			
			// aapt resource value: 0x7F0A00AF
			public const int view_expanded_notification = 2131361967;
			
			// aapt resource value: 0x7F0A00B0
			public const int walkthrough_header_release_notes = 2131361968;
			
			// aapt resource value: 0x7F0A00B1
			public const int walkthrough_image_view = 2131361969;
			
			// aapt resource value: 0x7F0A00B2
			public const int walkthrough_release_note = 2131361970;
			
			// aapt resource value: 0x7F0A00B3
			public const int walkthrough_video_view = 2131361971;
			
			// aapt resource value: 0x7F0A00B4
			public const int walkthroughView = 2131361972;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class Menu
		{
			
			// aapt resource value: 0x7F0B0000
			public const int @add = 2131427328;
			
			// aapt resource value: 0x7F0B0001
			public const int add_asset_menu = 2131427329;
			
			// aapt resource value: 0x7F0B0002
			public const int ble_activation_menu = 2131427330;
			
			// aapt resource value: 0x7F0B0003
			public const int ble_replace_menu = 2131427331;
			
			// aapt resource value: 0x7F0B0004
			public const int ble_transfer_list_menu = 2131427332;
			
			// aapt resource value: 0x7F0B0005
			public const int delete = 2131427333;
			
			// aapt resource value: 0x7F0B0006
			public const int scan = 2131427334;
			
			// aapt resource value: 0x7F0B0007
			public const int transfer_cart_menu = 2131427335;
			
			static Menu()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Menu()
			{
			}
		}
		
		public partial class Raw
		{
			
			// aapt resource value: 0x7F0C0000
			public const int act_animation_1 = 2131492864;
			
			// aapt resource value: 0x7F0C0001
			public const int act_animation_2 = 2131492865;
			
			// aapt resource value: 0x7F0C0002
			public const int act_animation_3 = 2131492866;
			
			// aapt resource value: 0x7F0C0003
			public const int act_animation_4 = 2131492867;
			
			// aapt resource value: 0x7F0C0004
			public const int activate = 2131492868;
			
			// aapt resource value: 0x7F0C0005
			public const int beep = 2131492869;
			
			// aapt resource value: 0x7F0C0006
			public const int beep_high = 2131492870;
			
			// aapt resource value: 0x7F0C0007
			public const int beep_low = 2131492871;
			
			// aapt resource value: 0x7F0C0008
			public const int carbiliconbeep = 2131492872;
			
			// aapt resource value: 0x7F0C0009
			public const int computerboop = 2131492873;
			
			// aapt resource value: 0x7F0C000A
			public const int deact_animation_1 = 2131492874;
			
			// aapt resource value: 0x7F0C000B
			public const int deact_animation_2 = 2131492875;
			
			// aapt resource value: 0x7F0C000C
			public const int deact_animation_3 = 2131492876;
			
			// aapt resource value: 0x7F0C000D
			public const int deactivate = 2131492877;
			
			// aapt resource value: 0x7F0C000E
			public const int error = 2131492878;
			
			// aapt resource value: 0x7F0C000F
			public const int fail = 2131492879;
			
			// aapt resource value: 0x7F0C0010
			public const int scanning = 2131492880;
			
			// aapt resource value: 0x7F0C0011
			public const int success = 2131492881;
			
			// aapt resource value: 0x7F0C0012
			public const int tonebeep = 2131492882;
			
			// aapt resource value: 0x7F0C0013
			public const int brimeto_scanning = 2131492883;
			
			// aapt resource value: 0x7F0C0014
			public const int brimeto_tag_found = 2131492884;
			
			// aapt resource value: 0x7F0C0015
			public const int brimeto_tag_not_found = 2131492885;
			
			// aapt resource value: 0x7F0C0016
			public const int brimeto_walkthrough_activation = 2131492886;
			
			// aapt resource value: 0x7F0C0017
			public const int brimeto_walkthrough_ble_scan = 2131492887;
			
			static Raw()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Raw()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7F0D0002
			public const int abc_action_bar_home_description = 2131558402;
			
			// aapt resource value: 0x7F0D0003
			public const int abc_action_bar_up_description = 2131558403;
			
			// aapt resource value: 0x7F0D0004
			public const int abc_action_menu_overflow_description = 2131558404;
			
			// aapt resource value: 0x7F0D0005
			public const int abc_action_mode_done = 2131558405;
			
			// aapt resource value: 0x7F0D0006
			public const int abc_activity_chooser_view_see_all = 2131558406;
			
			// aapt resource value: 0x7F0D0007
			public const int abc_activitychooserview_choose_application = 2131558407;
			
			// aapt resource value: 0x7F0D0008
			public const int abc_capital_off = 2131558408;
			
			// aapt resource value: 0x7F0D0009
			public const int abc_capital_on = 2131558409;
			
			// aapt resource value: 0x7F0D000A
			public const int abc_font_family_body_1_material = 2131558410;
			
			// aapt resource value: 0x7F0D000B
			public const int abc_font_family_body_2_material = 2131558411;
			
			// aapt resource value: 0x7F0D000C
			public const int abc_font_family_button_material = 2131558412;
			
			// aapt resource value: 0x7F0D000D
			public const int abc_font_family_caption_material = 2131558413;
			
			// aapt resource value: 0x7F0D000E
			public const int abc_font_family_display_1_material = 2131558414;
			
			// aapt resource value: 0x7F0D000F
			public const int abc_font_family_display_2_material = 2131558415;
			
			// aapt resource value: 0x7F0D0010
			public const int abc_font_family_display_3_material = 2131558416;
			
			// aapt resource value: 0x7F0D0011
			public const int abc_font_family_display_4_material = 2131558417;
			
			// aapt resource value: 0x7F0D0012
			public const int abc_font_family_headline_material = 2131558418;
			
			// aapt resource value: 0x7F0D0013
			public const int abc_font_family_menu_material = 2131558419;
			
			// aapt resource value: 0x7F0D0014
			public const int abc_font_family_subhead_material = 2131558420;
			
			// aapt resource value: 0x7F0D0015
			public const int abc_font_family_title_material = 2131558421;
			
			// aapt resource value: 0x7F0D0016
			public const int abc_search_hint = 2131558422;
			
			// aapt resource value: 0x7F0D0017
			public const int abc_searchview_description_clear = 2131558423;
			
			// aapt resource value: 0x7F0D0018
			public const int abc_searchview_description_query = 2131558424;
			
			// aapt resource value: 0x7F0D0019
			public const int abc_searchview_description_search = 2131558425;
			
			// aapt resource value: 0x7F0D001A
			public const int abc_searchview_description_submit = 2131558426;
			
			// aapt resource value: 0x7F0D001B
			public const int abc_searchview_description_voice = 2131558427;
			
			// aapt resource value: 0x7F0D001C
			public const int abc_shareactionprovider_share_with = 2131558428;
			
			// aapt resource value: 0x7F0D001D
			public const int abc_shareactionprovider_share_with_application = 2131558429;
			
			// aapt resource value: 0x7F0D001E
			public const int abc_toolbar_collapse_description = 2131558430;
			
			// aapt resource value: 0x7F0D0000
			public const int ApplicationName = 2131558400;
			
			// aapt resource value: 0x7F0D001F
			public const int app_name = 2131558431;
			
			// aapt resource value: 0x7F0D0020
			public const int appbar_scrolling_view_behavior = 2131558432;
			
			// aapt resource value: 0x7F0D0021
			public const int bottom_sheet_behavior = 2131558433;
			
			// aapt resource value: 0x7F0D0022
			public const int character_counter_pattern = 2131558434;
			
			// aapt resource value: 0x7F0D0023
			public const int common_google_play_services_enable_button = 2131558435;
			
			// aapt resource value: 0x7F0D0024
			public const int common_google_play_services_enable_text = 2131558436;
			
			// aapt resource value: 0x7F0D0025
			public const int common_google_play_services_enable_title = 2131558437;
			
			// aapt resource value: 0x7F0D0026
			public const int common_google_play_services_install_button = 2131558438;
			
			// aapt resource value: 0x7F0D0027
			public const int common_google_play_services_install_text = 2131558439;
			
			// aapt resource value: 0x7F0D0028
			public const int common_google_play_services_install_title = 2131558440;
			
			// aapt resource value: 0x7F0D0029
			public const int common_google_play_services_notification_ticker = 2131558441;
			
			// aapt resource value: 0x7F0D002A
			public const int common_google_play_services_unknown_issue = 2131558442;
			
			// aapt resource value: 0x7F0D002B
			public const int common_google_play_services_unsupported_text = 2131558443;
			
			// aapt resource value: 0x7F0D002C
			public const int common_google_play_services_update_button = 2131558444;
			
			// aapt resource value: 0x7F0D002D
			public const int common_google_play_services_update_text = 2131558445;
			
			// aapt resource value: 0x7F0D002E
			public const int common_google_play_services_update_title = 2131558446;
			
			// aapt resource value: 0x7F0D002F
			public const int common_google_play_services_updating_text = 2131558447;
			
			// aapt resource value: 0x7F0D0030
			public const int common_google_play_services_wear_update_text = 2131558448;
			
			// aapt resource value: 0x7F0D0031
			public const int common_open_on_phone = 2131558449;
			
			// aapt resource value: 0x7F0D0032
			public const int common_signin_button_text = 2131558450;
			
			// aapt resource value: 0x7F0D0033
			public const int common_signin_button_text_long = 2131558451;
			
			// aapt resource value: 0x7F0D0034
			public const int drawer_close = 2131558452;
			
			// aapt resource value: 0x7F0D0035
			public const int drawer_open = 2131558453;
			
			// aapt resource value: 0x7F0D0001
			public const int Hello = 2131558401;
			
			// aapt resource value: 0x7F0D0036
			public const int library_name = 2131558454;
			
			// aapt resource value: 0x7F0D0037
			public const int password_toggle_content_description = 2131558455;
			
			// aapt resource value: 0x7F0D0038
			public const int path_password_eye = 2131558456;
			
			// aapt resource value: 0x7F0D0039
			public const int path_password_eye_mask_strike_through = 2131558457;
			
			// aapt resource value: 0x7F0D003A
			public const int path_password_eye_mask_visible = 2131558458;
			
			// aapt resource value: 0x7F0D003B
			public const int path_password_strike_through = 2131558459;
			
			// aapt resource value: 0x7F0D003C
			public const int search_menu_title = 2131558460;
			
			// aapt resource value: 0x7F0D003D
			public const int status_bar_notification_info_overflow = 2131558461;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
