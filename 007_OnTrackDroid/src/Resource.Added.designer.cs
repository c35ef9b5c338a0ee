#pragma warning disable 1591

namespace OnTrack.Droid
{
	public partial class Resource
	{
		public partial class Color
		{
			
			// aapt resource value: 0x7F05008D
			public const int AppGreenColor = 2131034253;
			
			// aapt resource value: 0x7F05008E
			public const int colorAccent = 2131034254;
			
			// aapt resource value: 0x7F05008F
			public const int colorPrimary = 2131034255;
			
			// aapt resource value: 0x7F050090
			public const int MenuFontUploadGreenBright = 2131034256;
			
			// aapt resource value: 0x7F050091
			public const int primary_color = 2131034257;
			
			// aapt resource value: 0x7F050092
			public const int primary_color_dark = 2131034258;
			
			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7F070142
			public const int border_mandatory = 2131165506;
			
			// aapt resource value: 0x7F070143
			public const int border_mandatory_selected = 2131165507;
			
			// aapt resource value: 0x7F070144
			public const int border_regular = 2131165508;
			
			// aapt resource value: 0x7F070145
			public const int border_regular_selected = 2131165509;
			
			// aapt resource value: 0x7F070146
			public const int borderless_edittext_unfocused = 2131165510;
			
			// aapt resource value: 0x7F070147
			public const int carousel_disabled = 2131165511;
			
			// aapt resource value: 0x7F070148
			public const int carousel_enabled = 2131165512;
			
			// aapt resource value: 0x7F070149
			public const int clear_icon = 2131165513;
			
			// aapt resource value: 0x7F07014A
			public const int edit_text = 2131165514;
			
			// aapt resource value: 0x7F07014B
			public const int edit_text_green = 2131165515;
			
			// aapt resource value: 0x7F07014C
			public const int edit_text_green_red = 2131165516;
			
			// aapt resource value: 0x7F07014D
			public const int edit_text_red = 2131165517;
			
			// aapt resource value: 0x7F07014E
			public const int edittext_border_focused = 2131165518;
			
			// aapt resource value: 0x7F07014F
			public const int edittext_notes = 2131165519;
			
			// aapt resource value: 0x7F070150
			public const int edittext_Quantity = 2131165520;
			
			// aapt resource value: 0x7F070151
			public const int FlashOffImage = 2131165521;
			
			// aapt resource value: 0x7F070152
			public const int FlashOnImage = 2131165522;
			
			// aapt resource value: 0x7F070153
			public const int ic_battery_off = 2131165523;
			
			// aapt resource value: 0x7F070154
			public const int ic_battery_on = 2131165524;
			
			// aapt resource value: 0x7F070155
			public const int ic_ble_find_bt_icon = 2131165525;
			
			// aapt resource value: 0x7F070156
			public const int ic_bluetooth_off = 2131165526;
			
			// aapt resource value: 0x7F070157
			public const int ic_bluetooth_on = 2131165527;
			
			// aapt resource value: 0x7F070158
			public const int ic_bt_search = 2131165528;
			
			// aapt resource value: 0x7F070159
			public const int ic_camera = 2131165529;
			
			// aapt resource value: 0x7F07015A
			public const int ic_close_field = 2131165530;
			
			// aapt resource value: 0x7F07015B
			public const int ic_draderio = 2131165531;
			
			// aapt resource value: 0x7F07015C
			public const int ic_error = 2131165532;
			
			// aapt resource value: 0x7F07015D
			public const int ic_failed_tran = 2131165533;
			
			// aapt resource value: 0x7F07015E
			public const int ic_location_off = 2131165534;
			
			// aapt resource value: 0x7F07015F
			public const int ic_location_on = 2131165535;
			
			// aapt resource value: 0x7F070160
			public const int ic_mode_edit_grey600_18dp = 2131165536;
			
			// aapt resource value: 0x7F070161
			public const int ic_success = 2131165537;
			
			// aapt resource value: 0x7F070162
			public const int ic_sync = 2131165538;
			
			// aapt resource value: 0x7F070163
			public const int marker = 2131165539;
			
			// aapt resource value: 0x7F070164
			public const int multi_button_selections = 2131165540;
			
			// aapt resource value: 0x7F070165
			public const int outline_arrow_drop_down_black_24 = 2131165541;
			
			// aapt resource value: 0x7F070166
			public const int outline_search_black_24 = 2131165542;
			
			// aapt resource value: 0x7F070167
			public const int play_enabled = 2131165543;
			
			// aapt resource value: 0x7F070168
			public const int round_event_grey_black_24 = 2131165544;
			
			// aapt resource value: 0x7F070169
			public const int rounded_selector_list_bottom_shape = 2131165545;
			
			// aapt resource value: 0x7F07016A
			public const int roundedwhitebackgroundbottomcorners = 2131165546;
			
			// aapt resource value: 0x7F07016B
			public const int sidemenu_back_icon = 2131165547;
			
			// aapt resource value: 0x7F07016C
			public const int Stop = 2131165548;
			
			// aapt resource value: 0x7F07016D
			public const int x_menu_3x = 2131165549;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7F080187
			public const int action_change_scan_mode = 2131231111;
			
			// aapt resource value: 0x7F080188
			public const int action_options = 2131231112;
			
			// aapt resource value: 0x7F080189
			public const int addTagItemLayout = 2131231113;
			
			// aapt resource value: 0x7F08018A
			public const int btn_cancel = 2131231114;
			
			// aapt resource value: 0x7F08018B
			public const int btn_sync = 2131231115;
			
			// aapt resource value: 0x7F08018C
			public const int btnCancel = 2131231116;
			
			// aapt resource value: 0x7F08018D
			public const int btnMapType = 2131231117;
			
			// aapt resource value: 0x7F08018E
			public const int btnNo = 2131231118;
			
			// aapt resource value: 0x7F08018F
			public const int btnOk = 2131231119;
			
			// aapt resource value: 0x7F080190
			public const int btnYes = 2131231120;
			
			// aapt resource value: 0x7F080191
			public const int buttonRefreshLastSeenAtMap = 2131231121;
			
			// aapt resource value: 0x7F080192
			public const int cameraFrame = 2131231122;
			
			// aapt resource value: 0x7F080193
			public const int cancel_button_id = 2131231123;
			
			// aapt resource value: 0x7F080194
			public const int ChangeATreaderMode = 2131231124;
			
			// aapt resource value: 0x7F080195
			public const int CiQuantityEditText_Quantity = 2131231125;
			
			// aapt resource value: 0x7F080196
			public const int CiSearchSelectEditText_baseListFragmentSearchBar = 2131231126;
			
			// aapt resource value: 0x7F080197
			public const int CiTabLayout_assetsListTabbar = 2131231127;
			
			// aapt resource value: 0x7F080198
			public const int CiTextView_FragmentBaseListMessageLabel = 2131231128;
			
			// aapt resource value: 0x7F080199
			public const int clear_button = 2131231129;
			
			// aapt resource value: 0x7F08019A
			public const int closeout_listview = 2131231130;
			
			// aapt resource value: 0x7F08019B
			public const int confirm_button_id = 2131231131;
			
			// aapt resource value: 0x7F08019C
			public const int content_fragment = 2131231132;
			
			// aapt resource value: 0x7F08019D
			public const int content_layout = 2131231133;
			
			// aapt resource value: 0x7F08019E
			public const int control_table_cell_header_imageview = 2131231134;
			
			// aapt resource value: 0x7F08019F
			public const int control_table_cell_header_message = 2131231135;
			
			// aapt resource value: 0x7F0801A0
			public const int control_table_cell_label_divider = 2131231136;
			
			// aapt resource value: 0x7F0801A1
			public const int control_table_cell_progres_indicator_completed = 2131231137;
			
			// aapt resource value: 0x7F0801A2
			public const int control_table_cell_progres_indicator_incompleted = 2131231138;
			
			// aapt resource value: 0x7F0801A3
			public const int crosshairsView = 2131231139;
			
			// aapt resource value: 0x7F0801A4
			public const int current_employee = 2131231140;
			
			// aapt resource value: 0x7F0801A5
			public const int current_location = 2131231141;
			
			// aapt resource value: 0x7F0801A6
			public const int customKeyboardDone = 2131231142;
			
			// aapt resource value: 0x7F0801A7
			public const int detail_battery_container = 2131231143;
			
			// aapt resource value: 0x7F0801A8
			public const int detail_battery_image = 2131231144;
			
			// aapt resource value: 0x7F0801A9
			public const int detail_battery_status = 2131231145;
			
			// aapt resource value: 0x7F0801AA
			public const int detail_battery_status_icon = 2131231146;
			
			// aapt resource value: 0x7F0801AB
			public const int detail_battery_title = 2131231147;
			
			// aapt resource value: 0x7F0801AC
			public const int detail_bluetooth_container = 2131231148;
			
			// aapt resource value: 0x7F0801AD
			public const int detail_bluetooth_image = 2131231149;
			
			// aapt resource value: 0x7F0801AE
			public const int detail_bluetooth_status = 2131231150;
			
			// aapt resource value: 0x7F0801AF
			public const int detail_bluetooth_status_icon = 2131231151;
			
			// aapt resource value: 0x7F0801B0
			public const int detail_bluetooth_title = 2131231152;
			
			// aapt resource value: 0x7F0801B1
			public const int detail_location_container = 2131231153;
			
			// aapt resource value: 0x7F0801B2
			public const int detail_location_image = 2131231154;
			
			// aapt resource value: 0x7F0801B3
			public const int detail_location_status = 2131231155;
			
			// aapt resource value: 0x7F0801B4
			public const int detail_location_status_icon = 2131231156;
			
			// aapt resource value: 0x7F0801B5
			public const int detail_location_title = 2131231157;
			
			// aapt resource value: 0x7F0801B6
			public const int detail_message = 2131231158;
			
			// aapt resource value: 0x7F0801B7
			public const int detailedAddressLayout = 2131231159;
			
			// aapt resource value: 0x7F0801B8
			public const int divider = 2131231160;
			
			// aapt resource value: 0x7F0801B9
			public const int divider2 = 2131231161;
			
			// aapt resource value: 0x7F0801BA
			public const int drawer = 2131231162;
			
			// aapt resource value: 0x7F0801BB
			public const int EdittxtQty = 2131231163;
			
			// aapt resource value: 0x7F0801BC
			public const int elvSideMenu = 2131231164;
			
			// aapt resource value: 0x7F0801BD
			public const int etTagCode = 2131231165;
			
			// aapt resource value: 0x7F0801BE
			public const int ExpandableListView_listExpLV = 2131231166;
			
			// aapt resource value: 0x7F0801BF
			public const int formMainLayout = 2131231167;
			
			// aapt resource value: 0x7F0801C0
			public const int headerContainerView = 2131231168;
			
			// aapt resource value: 0x7F0801C1
			public const int image1 = 2131231169;
			
			// aapt resource value: 0x7F0801C2
			public const int imageView = 2131231170;
			
			// aapt resource value: 0x7F0801C3
			public const int imageView1 = 2131231171;
			
			// aapt resource value: 0x7F0801C4
			public const int imageView2 = 2131231172;
			
			// aapt resource value: 0x7F0801C5
			public const int imageView3 = 2131231173;
			
			// aapt resource value: 0x7F0801C6
			public const int imageView4 = 2131231174;
			
			// aapt resource value: 0x7F0801C7
			public const int imageView5 = 2131231175;
			
			// aapt resource value: 0x7F0801C8
			public const int ImageView_baseListEmptyImage = 2131231176;
			
			// aapt resource value: 0x7F0801C9
			public const int ImageView_iScanlogo = 2131231177;
			
			// aapt resource value: 0x7F0801CA
			public const int imageViewTransferType = 2131231178;
			
			// aapt resource value: 0x7F0801CB
			public const int img_layout = 2131231179;
			
			// aapt resource value: 0x7F0801CC
			public const int imgAsset = 2131231180;
			
			// aapt resource value: 0x7F0801CD
			public const int info_container = 2131231181;
			
			// aapt resource value: 0x7F0801CE
			public const int innerLin = 2131231182;
			
			// aapt resource value: 0x7F0801CF
			public const int instructionTextView = 2131231183;
			
			// aapt resource value: 0x7F0801D0
			public const int item_image = 2131231184;
			
			// aapt resource value: 0x7F0801D1
			public const int itemText = 2131231185;
			
			// aapt resource value: 0x7F0801D2
			public const int ivAssetIcon = 2131231186;
			
			// aapt resource value: 0x7F0801D3
			public const int label_textview = 2131231187;
			
			// aapt resource value: 0x7F0801D4
			public const int label_tf_textfield = 2131231188;
			
			// aapt resource value: 0x7F0801D5
			public const int lastSeenAtMapView = 2131231189;
			
			// aapt resource value: 0x7F0801D6
			public const int lastSeenMap = 2131231190;
			
			// aapt resource value: 0x7F0801D7
			public const int lastseenmap_main_layout = 2131231191;
			
			// aapt resource value: 0x7F0801D8
			public const int legal_text = 2131231192;
			
			// aapt resource value: 0x7F0801D9
			public const int LinearLayout_assetListTablayoutContainer = 2131231193;
			
			// aapt resource value: 0x7F0801DA
			public const int LinearLayout_baselistMessagelayout = 2131231194;
			
			// aapt resource value: 0x7F0801DB
			public const int LinearLayout_locationCheckListMain = 2131231195;
			
			// aapt resource value: 0x7F0801DC
			public const int login_button = 2131231196;
			
			// aapt resource value: 0x7F0801DD
			public const int lvAddTag = 2131231197;
			
			// aapt resource value: 0x7F0801DE
			public const int lvExp = 2131231198;
			
			// aapt resource value: 0x7F0801DF
			public const int menu_scan_mode = 2131231199;
			
			// aapt resource value: 0x7F0801E0
			public const int menu_storageLocationSearchView = 2131231200;
			
			// aapt resource value: 0x7F0801E1
			public const int MigrationTimer = 2131231201;
			
			// aapt resource value: 0x7F0801E2
			public const int option_attach_picture = 2131231202;
			
			// aapt resource value: 0x7F0801E3
			public const int options = 2131231203;
			
			// aapt resource value: 0x7F0801E4
			public const int options_item = 2131231204;
			
			// aapt resource value: 0x7F0801E5
			public const int OptionsMenuSaveAction = 2131231205;
			
			// aapt resource value: 0x7F0801E6
			public const int pageControl = 2131231206;
			
			// aapt resource value: 0x7F0801E7
			public const int pager = 2131231207;
			
			// aapt resource value: 0x7F0801E8
			public const int password_edit_text = 2131231208;
			
			// aapt resource value: 0x7F0801E9
			public const int picklistView = 2131231209;
			
			// aapt resource value: 0x7F0801EA
			public const int refreshbtn = 2131231210;
			
			// aapt resource value: 0x7F0801EB
			public const int RelativeLayout_iScanLayout = 2131231211;
			
			// aapt resource value: 0x7F0801EC
			public const int relLayout = 2131231212;
			
			// aapt resource value: 0x7F0801ED
			public const int root = 2131231213;
			
			// aapt resource value: 0x7F0801EE
			public const int scanbtn = 2131231214;
			
			// aapt resource value: 0x7F0801EF
			public const int scheduleTV = 2131231215;
			
			// aapt resource value: 0x7F0801F0
			public const int searchText = 2131231216;
			
			// aapt resource value: 0x7F0801F1
			public const int signatureLayout = 2131231217;
			
			// aapt resource value: 0x7F0801F2
			public const int switchCheckboxlabel = 2131231218;
			
			// aapt resource value: 0x7F0801F3
			public const int tabCounterTextView = 2131231219;
			
			// aapt resource value: 0x7F0801F4
			public const int TabImageview = 2131231220;
			
			// aapt resource value: 0x7F0801F5
			public const int tabImageView = 2131231221;
			
			// aapt resource value: 0x7F0801F6
			public const int tabLayout = 2131231222;
			
			// aapt resource value: 0x7F0801F7
			public const int tableMainLayout = 2131231223;
			
			// aapt resource value: 0x7F0801F8
			public const int TabsTextView = 2131231224;
			
			// aapt resource value: 0x7F0801F9
			public const int titlelabeldisclosure_warning = 2131231225;
			
			// aapt resource value: 0x7F0801FA
			public const int toolbar = 2131231226;
			
			// aapt resource value: 0x7F0801FB
			public const int transferListContainer = 2131231227;
			
			// aapt resource value: 0x7F0801FC
			public const int transferListSourceListView = 2131231228;
			
			// aapt resource value: 0x7F0801FD
			public const int txtalternatecode = 2131231229;
			
			// aapt resource value: 0x7F0801FE
			public const int txtalternatecode_title = 2131231230;
			
			// aapt resource value: 0x7F0801FF
			public const int txtDescription = 2131231231;
			
			// aapt resource value: 0x7F080200
			public const int txtHelp = 2131231232;
			
			// aapt resource value: 0x7F080201
			public const int txtinstruction = 2131231233;
			
			// aapt resource value: 0x7F080202
			public const int txtinstructiondetails = 2131231234;
			
			// aapt resource value: 0x7F080203
			public const int txtManufacturer_Model = 2131231235;
			
			// aapt resource value: 0x7F080204
			public const int txtReleaseName = 2131231236;
			
			// aapt resource value: 0x7F080205
			public const int txtScanCode = 2131231237;
			
			// aapt resource value: 0x7F080206
			public const int txtScanCode_title = 2131231238;
			
			// aapt resource value: 0x7F080207
			public const int txtTryAgain = 2131231239;
			
			// aapt resource value: 0x7F080208
			public const int txtUnit = 2131231240;
			
			// aapt resource value: 0x7F080209
			public const int txtunit_title = 2131231241;
			
			// aapt resource value: 0x7F08020A
			public const int txtVersion = 2131231242;
			
			// aapt resource value: 0x7F08020B
			public const int txtView = 2131231243;
			
			// aapt resource value: 0x7F08020C
			public const int username_edit_text = 2131231244;
			
			// aapt resource value: 0x7F08020D
			public const int video_layout = 2131231245;
			
			// aapt resource value: 0x7F08020E
			public const int videoView = 2131231246;
			
			// aapt resource value: 0x7F08020F
			public const int videoView1 = 2131231247;
			
			// aapt resource value: 0x7F080210
			public const int VideoViewContainerLayout = 2131231248;
			
			// aapt resource value: 0x7F080211
			public const int videoViewContainerLayout = 2131231249;
			
			// aapt resource value: 0x7F080212
			public const int webView = 2131231250;
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7F0A00B5
			public const int activation = 2131361973;
			
			// aapt resource value: 0x7F0A00B6
			public const int AssetCell = 2131361974;
			
			// aapt resource value: 0x7F0A00B7
			public const int AssetGroupCell = 2131361975;
			
			// aapt resource value: 0x7F0A00B8
			public const int ATReaderScanView = 2131361976;
			
			// aapt resource value: 0x7F0A00B9
			public const int BaseListViewChildSample = 2131361977;
			
			// aapt resource value: 0x7F0A00BA
			public const int BaseListViewFooter = 2131361978;
			
			// aapt resource value: 0x7F0A00BB
			public const int BaseListViewGroupSamle = 2131361979;
			
			// aapt resource value: 0x7F0A00BC
			public const int ble_tag_search_to_add = 2131361980;
			
			// aapt resource value: 0x7F0A00BD
			public const int ble_tag_walkthrough = 2131361981;
			
			// aapt resource value: 0x7F0A00BE
			public const int ble_tags_source_listview_childview = 2131361982;
			
			// aapt resource value: 0x7F0A00BF
			public const int ble_transfer_list = 2131361983;
			
			// aapt resource value: 0x7F0A00C0
			public const int CheckInventoryChildView_New = 2131361984;
			
			// aapt resource value: 0x7F0A00C1
			public const int ChecklistCell = 2131361985;
			
			// aapt resource value: 0x7F0A00C2
			public const int CheckListCellView = 2131361986;
			
			// aapt resource value: 0x7F0A00C3
			public const int ConfirmDeliveryChildView = 2131361987;
			
			// aapt resource value: 0x7F0A00C4
			public const int content_view_add_item_second_view = 2131361988;
			
			// aapt resource value: 0x7F0A00C5
			public const int control_group_item = 2131361989;
			
			// aapt resource value: 0x7F0A00C6
			public const int control_table_cell_checkbox_label = 2131361990;
			
			// aapt resource value: 0x7F0A00C7
			public const int control_table_cell_datetime = 2131361991;
			
			// aapt resource value: 0x7F0A00C8
			public const int control_table_cell_header = 2131361992;
			
			// aapt resource value: 0x7F0A00C9
			public const int control_table_cell_image_border = 2131361993;
			
			// aapt resource value: 0x7F0A00CA
			public const int control_table_cell_image_with_border = 2131361994;
			
			// aapt resource value: 0x7F0A00CB
			public const int control_table_cell_imagetitleimage = 2131361995;
			
			// aapt resource value: 0x7F0A00CC
			public const int control_table_cell_label = 2131361996;
			
			// aapt resource value: 0x7F0A00CD
			public const int control_table_cell_label_button = 2131361997;
			
			// aapt resource value: 0x7F0A00CE
			public const int control_table_cell_label_textfield = 2131361998;
			
			// aapt resource value: 0x7F0A00CF
			public const int control_table_cell_label_tf = 2131361999;
			
			// aapt resource value: 0x7F0A00D0
			public const int control_table_cell_label_tv = 2131362000;
			
			// aapt resource value: 0x7F0A00D1
			public const int control_table_cell_labeldisclosure = 2131362001;
			
			// aapt resource value: 0x7F0A00D2
			public const int control_table_cell_labellabel = 2131362002;
			
			// aapt resource value: 0x7F0A00D3
			public const int control_table_cell_lastseenmap = 2131362003;
			
			// aapt resource value: 0x7F0A00D4
			public const int control_table_cell_middleimagetitle = 2131362004;
			
			// aapt resource value: 0x7F0A00D5
			public const int control_table_cell_progressindicator = 2131362005;
			
			// aapt resource value: 0x7F0A00D6
			public const int control_table_cell_search = 2131362006;
			
			// aapt resource value: 0x7F0A00D7
			public const int control_table_cell_tabs = 2131362007;
			
			// aapt resource value: 0x7F0A00D8
			public const int control_table_cell_titlelabeldisclosure = 2131362008;
			
			// aapt resource value: 0x7F0A00D9
			public const int control_table_cell_titletoplabelbottom = 2131362009;
			
			// aapt resource value: 0x7F0A00DA
			public const int control_table_signature_cell = 2131362010;
			
			// aapt resource value: 0x7F0A00DB
			public const int CortexBarcodeReaderLayout = 2131362011;
			
			// aapt resource value: 0x7F0A00DC
			public const int custom_actionbar_text = 2131362012;
			
			// aapt resource value: 0x7F0A00DD
			public const int CustomAlerteView = 2131362013;
			
			// aapt resource value: 0x7F0A00DE
			public const int delete_field_request_popupview = 2131362014;
			
			// aapt resource value: 0x7F0A00DF
			public const int DeleteConfirmationView = 2131362015;
			
			// aapt resource value: 0x7F0A00E0
			public const int ellipsis_menu_popup_view = 2131362016;
			
			// aapt resource value: 0x7F0A00E1
			public const int field_request_item_search_childview = 2131362017;
			
			// aapt resource value: 0x7F0A00E2
			public const int field_requests_source_listview_childview = 2131362018;
			
			// aapt resource value: 0x7F0A00E3
			public const int force_sync_dialog = 2131362019;
			
			// aapt resource value: 0x7F0A00E4
			public const int FormHeaderTableViewCell = 2131362020;
			
			// aapt resource value: 0x7F0A00E5
			public const int FormImageHeaderTableViewCell = 2131362021;
			
			// aapt resource value: 0x7F0A00E6
			public const int FormLabelTableViewCell = 2131362022;
			
			// aapt resource value: 0x7F0A00E7
			public const int FormTableViewCell = 2131362023;
			
			// aapt resource value: 0x7F0A00E8
			public const int IdentifyView = 2131362024;
			
			// aapt resource value: 0x7F0A00E9
			public const int last_seen_at_map = 2131362025;
			
			// aapt resource value: 0x7F0A00EA
			public const int listview_footerview = 2131362026;
			
			// aapt resource value: 0x7F0A00EB
			public const int logout_view = 2131362027;
			
			// aapt resource value: 0x7F0A00EC
			public const int Main_Container_View = 2131362028;
			
			// aapt resource value: 0x7F0A00ED
			public const int Main_Container_View_2_3 = 2131362029;
			
			// aapt resource value: 0x7F0A00EE
			public const int ManufacturerCell = 2131362030;
			
			// aapt resource value: 0x7F0A00EF
			public const int notification_detail = 2131362031;
			
			// aapt resource value: 0x7F0A00F0
			public const int notification_expanded = 2131362032;
			
			// aapt resource value: 0x7F0A00F1
			public const int OpenServicePopupView = 2131362033;
			
			// aapt resource value: 0x7F0A00F2
			public const int options_custom_dialog = 2131362034;
			
			// aapt resource value: 0x7F0A00F3
			public const int ResponsiblePersonCell = 2131362035;
			
			// aapt resource value: 0x7F0A00F4
			public const int sacn_mode_selection_view = 2131362036;
			
			// aapt resource value: 0x7F0A00F5
			public const int SearchChildView = 2131362037;
			
			// aapt resource value: 0x7F0A00F6
			public const int select_asset_item = 2131362038;
			
			// aapt resource value: 0x7F0A00F7
			public const int SideMenuFragment = 2131362039;
			
			// aapt resource value: 0x7F0A00F8
			public const int signature_pad_options_dialog = 2131362040;
			
			// aapt resource value: 0x7F0A00F9
			public const int StorageLocationCell = 2131362041;
			
			// aapt resource value: 0x7F0A00FA
			public const int tabbed_bar_custom_view = 2131362042;
			
			// aapt resource value: 0x7F0A00FB
			public const int table_layout = 2131362043;
			
			// aapt resource value: 0x7F0A00FC
			public const int TemplateCell = 2131362044;
			
			// aapt resource value: 0x7F0A00FD
			public const int transfer_cart_item = 2131362045;
			
			// aapt resource value: 0x7F0A00FE
			public const int transfer_locations_detail_item = 2131362046;
			
			// aapt resource value: 0x7F0A00FF
			public const int transfer_type_source_listview = 2131362047;
			
			// aapt resource value: 0x7F0A0100
			public const int TransferChildView = 2131362048;
			
			// aapt resource value: 0x7F0A0101
			public const int UnsyncView = 2131362049;
			
			// aapt resource value: 0x7F0A0102
			public const int validation_error_item = 2131362050;
			
			// aapt resource value: 0x7F0A0103
			public const int view_additem = 2131362051;
			
			// aapt resource value: 0x7F0A0104
			public const int view_baseform = 2131362052;
			
			// aapt resource value: 0x7F0A0105
			public const int view_expandable_transfer = 2131362053;
			
			// aapt resource value: 0x7F0A0106
			public const int view_identify_multiple_assets = 2131362054;
			
			// aapt resource value: 0x7F0A0107
			public const int view_migrationnotice = 2131362055;
			
			// aapt resource value: 0x7F0A0108
			public const int view_migrationschedule = 2131362056;
			
			// aapt resource value: 0x7F0A0109
			public const int view_migrationsuccess = 2131362057;
			
			// aapt resource value: 0x7F0A010A
			public const int view_popup_base = 2131362058;
			
			// aapt resource value: 0x7F0A010B
			public const int view_replace_tag = 2131362059;
			
			// aapt resource value: 0x7F0A010C
			public const int view_serial_number_col_list_cell = 2131362060;
			
			// aapt resource value: 0x7F0A010D
			public const int view_systemupgrade = 2131362061;
			
			// aapt resource value: 0x7F0A010E
			public const int view_tags_col_list_cell = 2131362062;
			
			// aapt resource value: 0x7F0A010F
			public const int view_transfer_item_qty = 2131362063;
			
			// aapt resource value: 0x7F0A0110
			public const int view_transfer_signdelivery = 2131362064;
			
			// aapt resource value: 0x7F0A0111
			public const int view_transferitemsearch_cell = 2131362065;
			
			// aapt resource value: 0x7F0A0112
			public const int view_viewitem_list_cell = 2131362066;
			
			// aapt resource value: 0x7F0A0113
			public const int view_viewitem_list_cell_searchassets = 2131362067;
			
			// aapt resource value: 0x7F0A0114
			public const int view_viewitem_popup = 2131362068;
			
			// aapt resource value: 0x7F0A0115
			public const int walkthrough = 2131362069;
			
			// aapt resource value: 0x7F0A0116
			public const int walkthrough_imageview = 2131362070;
			
			// aapt resource value: 0x7F0A0117
			public const int walkthrough_release_notes = 2131362071;
			
			// aapt resource value: 0x7F0A0118
			public const int walkthrough_textview = 2131362072;
			
			// aapt resource value: 0x7F0A0119
			public const int walkthrough_videoview = 2131362073;
			
			// aapt resource value: 0x7F0A011A
			public const int WebViewLayout = 2131362074;
			
			// aapt resource value: 0x7F0A011B
			public const int scan_mode_item = 2131362075;
		}
		
		public partial class Menu
		{
			
			// aapt resource value: 0x7F0B0008
			public const int base_form_view_menu = 2131427336;
			
			// aapt resource value: 0x7F0B0009
			public const int changeatsettings = 2131427337;
			
			// aapt resource value: 0x7F0B000A
			public const int delete_menu = 2131427338;
			
			// aapt resource value: 0x7F0B000B
			public const int menu_ble_list = 2131427339;
			
			// aapt resource value: 0x7F0B000C
			public const int menu_ble_tag_assign = 2131427340;
			
			// aapt resource value: 0x7F0B000D
			public const int menu_checkinventory_summary = 2131427341;
			
			// aapt resource value: 0x7F0B000E
			public const int saved_searches_menu = 2131427342;
		}
		
		public partial class Raw
		{
			
			// aapt resource value: 0x7F0C0018
			public const int fail_beep = 2131492888;
			
			// aapt resource value: 0x7F0C0019
			public const int success_beep = 2131492889;
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7F0D003E
			public const int app_notification_channel_title = 2131558462;
			
			// aapt resource value: 0x7F0D003F
			public const int sticky_notification_message_title = 2131558463;
		}
		
		public partial class Style
		{
			
			// aapt resource value: 0x7F0E0181
			public const int CustomOptionsDialog = 2131624321;
			
			// aapt resource value: 0x7F0E0182
			public const int FullScreenDialog = 2131624322;
			
			static Style()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Style()
			{
			}
		}
	}
}
#pragma warning restore 1591
