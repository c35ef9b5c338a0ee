/*
 * Adapts a form's item source for an Android expandable list, where each top-level entry is a
 * group and the group's own enumerable contents are its rows. Group rows are bound to a single
 * layout, GroupTemplateId. Each child must be a TableViewItem, and its TableCellType string picks
 * the layout for its row. GetChildView inflates that layout through MvvmCross binding, then
 * changes the resulting view for that cell type: it sets input filters, shows or hides dividers,
 * builds a signature pad, a map or progress bars, and records the first focusable EditText in
 * FirstEditText. Ids use the group and child positions, packed into combined ids so that groups
 * and children never collide.
 */
using System;
using Android.Content;
using Android.Text.Method;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding;
using MvvmCross.Binding.ExtensionMethods;
using MvvmCross.Binding.Droid.BindingContext;
using MvvmCross.Binding.Droid.Views;
using MvvmCross.Platform;
using Java.Lang;
using Exception = System.Exception;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Collections.Specialized;
using OnTrack.ViewModel.DataModels;
using System.Runtime.CompilerServices;
using Android.Graphics;
using Android.Support.Design.Widget;
using OnTrack.Droid.Widgets;
using Android.Views.InputMethods;
using Android.Text;
using Plugin.CurrentActivity;
using System.Drawing;
using static OnTrack.Droid.Utility.Util;
using Newtonsoft.Json;
using Acr.UserDialogs;
using Android.Graphics.Drawables;

namespace OnTrack.Droid
{
    public class BaseFormAdapter : MvxAdapter, IExpandableListAdapter
    {
        /// <summary>
        /// Backing list of groups. Each element is expected to be enumerable, because every child
        /// lookup casts it to IEnumerable.
        /// </summary>
        IList _itemsSource;
        /// <summary>
        /// Set by GetChildView to the first suitable text field it renders. After that it stays
        /// fixed until something outside this adapter clears it.
        /// </summary>
        public EditText FirstEditText { get; set; }

        public BaseFormAdapter(Context context, IMvxAndroidBindingContext bindingContext, IList itemSource) :base(context, bindingContext)
        {
            _itemsSource = itemSource;
        }

        /// <summary>
        /// The fragment's ViewModel must be a BaseFormViewModel, and its BindingContext an
        /// IMvxAndroidBindingContext, or construction fails. The groups come from the view model's
        /// FormItemSource.
        /// </summary>
        public BaseFormAdapter(BaseFormFragment fragment) : base(fragment.Context, (IMvxAndroidBindingContext)fragment.BindingContext)
        {
            _itemsSource = (fragment.ViewModel as BaseFormViewModel).FormItemSource;
        }


        int _groupTemplateId = Resource.Layout.control_group_item;
        public int GroupTemplateId
        {
            get { return _groupTemplateId; }
            set
            {
                // Assigning the same id again does nothing, so repeated assignments do not trigger
                // redundant list refreshes.
                if (_groupTemplateId == value)
                    return;

                _groupTemplateId = value;
                if (ItemsSource != null)
                    NotifyDataSetChanged();
            }
        }


        public double Longitude { get; set; }
        public double Lattitude { get; set; }


        /// <summary>
        /// Replacing the source moves the collection-changed subscription from the old list to the
        /// new one. This way, only the current list can trigger refreshes.
        /// </summary>
        protected override void SetItemsSource(IEnumerable value)
        {
            Mvx.Trace("Setting itemssource");
            // Reference equality only: passing the same list instance again keeps the existing
            // subscription and skips the base call.
            if (_itemsSource == value)
                return;

            var oldCollection = _itemsSource as INotifyCollectionChanged;
            if (oldCollection != null)
                oldCollection.CollectionChanged -= OnItemsSourceCollectionChanged;

            // A source that is not an IList becomes null here, so GroupCount reports 0 for it.
            _itemsSource = value as IList;

            var newCollection = _itemsSource as INotifyCollectionChanged;
            if (newCollection != null)
                newCollection.CollectionChanged += OnItemsSourceCollectionChanged;


            base.SetItemsSource(value);
        }

        /// <summary>
        /// A null source counts as zero groups instead of throwing.
        /// </summary>
        public int GroupCount { get { return _itemsSource == null ? 0 : _itemsSource.Count; } }

        public void OnGroupExpanded(int groupPosition)
        {
        }

        public void OnGroupCollapsed(int groupPosition)
        {
        }

        public bool IsChildSelectable(int groupPosition, int childPosition)
        {
            return true;
        }

        /// <summary>
        /// Gets a View that displays the given group. This View is only for the
        /// group--the Views for the group's children will be fetched using
        /// GetChildView().
        /// </summary>
        public View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent)
        {
            var item = _itemsSource[groupPosition];
            // The group object itself is the binding context for the group layout, and convertView
            // is handed on for possible reuse.
            return GetBindableView(convertView, item, GroupTemplateId);
        }

        /// <summary>
        /// Gets the ID for the group at the given position. This group ID must be
        /// unique across groups. The combined ID (see
        /// getCombinedGroupId(Long)) must be unique across ALL items
        /// (groups and all children).
        /// </summary>
        public long GetGroupId(int groupPosition)
        {
            // The id is the group's position, so it is unique per position but follows the row
            // when items move.
            return groupPosition;
        }

        /// <summary>
        /// Gets the data associated with the given group.
        /// </summary>
        public Java.Lang.Object GetGroup(int groupPosition)
        {
            return null;
        }

        /// <summary>
        /// Gets the row ID for the combined group. The group ID must be unique across groups. Combined ID can be
        /// arbitrary group ID which can also be used by getChildId method to identify combined child.
        /// </summary>
        public long GetCombinedGroupId(long groupId)
        {
            // Masks the group id to 31 bits and shifts it into the high 32 bits, leaving the sign
            // bit clear to mark a group. Example: group 3 gives 3 << 32 = 12884901888.
            return (groupId & 0x7FFFFFFF) << 32;
        }

        public long GetCombinedChildId(long groupId, long childId)
        {
            // Sets the sign bit to mark a child, puts the 31-bit group id in the high half and the
            // low 32 bits of the child id in the low half. Example: group 3, child 5 gives
            // long.MinValue | (3 << 32) | 5, which is negative and so never equal to any group's
            // combined id.
            return long.MinValue | ((groupId & 0x7FFFFFFF) << 32) | (childId & 0xFFFFFFFF);
        }

        public object GetRawItem(int groupPosition, int position)
        {
            // Copies the group's children into a new list on each call, so lookup costs time
            // linear in the group's size.
            return (GetRawGroup(groupPosition) as IEnumerable).Cast<object>().ToList()[position];
        }

        public object GetRawGroup(int groupPosition)
        {
            return _itemsSource[groupPosition];
        }

        public View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent)
        {
            // The child must be a TableViewItem, or the cast on the next line throws.
            var childItem = (GetRawGroup(groupPosition) as IEnumerable).Cast<object>().ToList()[childPosition];
            var tItem = (TableViewItem)childItem;
            // Default layout for any TableCellType not listed below. The LabelTFTableViewCell case
            // maps to a different layout, control_table_cell_label_textfield.
            int itemTemplateId = Resource.Layout.control_table_cell_label_tf;
            switch (tItem.TableCellType)
            {
                case "LabelTFTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_label_textfield;
                    break;
                case "LabelTVTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_label_tv;
                    break;
                case "ImageHeaderTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_header;
                    break;
                case "SearchTFTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_search;
                    break;
                case "LabelLabelTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_labellabel;
                    break;
                case "LabelTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_label;
                    break;
                case "LabelDisclosureTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_labeldisclosure;
                    break;
                case "DateTimeTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_datetime;
                    break;
                case "ProgressIndicatorTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_progressindicator;
                    break;
                case "SignatureTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_signature_cell;
                    break;
                case "ImageWithBorderTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_image_border;
                    break;
                case "TitleLabelDisclosureTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_titlelabeldisclosure;
                    break;
                case "ImageTitleImageTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_imagetitleimage;
                    break;
                case "MiddleImageTitleTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_middleimagetitle;
                    break;
                case "TitleTopLabelBottomTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_titletoplabelbottom;
                    break;
                case "TabsTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_tabs;
                    break;
                case "LastSeenAtTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_lastseenmap;
                    break;
                case "CheckboxLabelViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_checkbox_label;
                    break;
                case "LabelButtonTableViewCell":
                    itemTemplateId = Resource.Layout.control_table_cell_label_button;
                    break;
            }

            var BindableView = GetBindableView(convertView, childItem, itemTemplateId);            
            // A map needs a connection. When online, the map panel shows, and a map is created
            // only if a position is known. When offline, the detailed-address panel takes its
            // place.
            if(tItem.TableCellType == "LastSeenAtTableViewCell")
            {
                RelativeLayout mainLayout = BindableView.FindViewById<RelativeLayout>(Resource.Id.lastseenmap_main_layout);
                LinearLayout detailedAddressLayout = BindableView.FindViewById<LinearLayout>(Resource.Id.detailedAddressLayout);                
                if (OTUtilities.IsConnected)
                {
                    mainLayout.Visibility = ViewStates.Visible;
                    detailedAddressLayout.Visibility = ViewStates.Gone;

                    if(tItem.LastSeenAtInfo!= null && tItem.LastSeenAtInfo.Position != null)
                    {
                        CiMapView mMap = BindableView.FindViewById<CiMapView>(Resource.Id.lastSeenMap);
                        mMap.EnableAllGestures = false;
                        mMap.LastSeenAtPosition = tItem.LastSeenAtInfo.Position;
                        mMap.CreateMap();
                    }
                }else 
                {
                    mainLayout.Visibility = ViewStates.Gone;
                    detailedAddressLayout.Visibility = ViewStates.Visible;
                }
             }
             
            if (tItem.TableCellType == "CheckboxLabelViewCell")
            {
                var mSwitch = BindableView.FindViewById<Android.Support.V7.Widget.SwitchCompat>(Resource.Id.switchCheckboxlabel);
                // The switch starts from the item's IsShowSigneePad value, and every toggle writes
                // the new state back to the item.
                mSwitch.Checked = tItem.IsShowSigneePad;
                mSwitch.CheckedChange += delegate (object sender, CompoundButton.CheckedChangeEventArgs e) {
                    tItem.IsShowSigneePad = e.IsChecked;                   
                };
            }
            
            if (tItem.TableCellType == "ImageHeaderTableViewCell")
            {
                var imageView = BindableView.FindViewById<ImageView>(Resource.Id.control_table_cell_header_imageview);
                        // The header image is decoded from ImagePath in the background, so the row
                        // is returned before the picture appears.
                        new BitmapAsyncTask(this.Context, tItem.ImagePath, imageView).Execute();               
            }

            if(tItem.TableCellType == "TitleLabelDisclosureTableViewCell")
            {
                var imageWarning = BindableView.FindViewById<MvxImageView>(Resource.Id.titlelabeldisclosure_warning);
                if (tItem.VisibleWarning)
                {
                    imageWarning.Visibility = ViewStates.Visible;
                }
            }

            if(tItem.TableCellType == "LabelTFTableViewCell")
            {
                var editTextField = BindableView.FindViewById<CiPencilEditText>(Resource.Id.label_tf_textfield);
                // A MaxTextLength of 0 or less means no length limit.
                if (tItem.MaxTextLength > 0)
                {
                    editTextField.SetFilters(new IInputFilter[] {
                           new InputFilterLengthFilter (tItem.MaxTextLength)
                    });
                }
                if(tItem.IsQuantityField)
                {                    
                    // SetFilters replaces the whole filter array, so for quantity fields the
                    // limits below override any MaxTextLength filter set above. The field whose
                    // title matches the cost resource accepts decimals up to 18 characters. Other
                    // quantity fields accept whole numbers up to 7 characters.
                    if(tItem.Title == AppResources.cost)
                    {
                        editTextField.InputType = InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
                        editTextField.SetFilters(new IInputFilter[] {
                           new InputFilterLengthFilter (18)
                        });
                        editTextField.IsAllowDecimal = true;
                    }else
                    {
                        editTextField.InputType = InputTypes.ClassNumber;
                        editTextField.SetFilters(new IInputFilter[] {
                           new InputFilterLengthFilter (7)
                        });
                     }                      
                }
            }

            if(tItem.TableCellType == "LabelTVTableViewCell")
            {
                // The TV layout exposes its text field under the same id as the text-field
                // layouts, label_tf_textfield.
                var editText = BindableView.FindViewById<CiPencilEditText>(Resource.Id.label_tf_textfield);
                if(tItem.MaxTextLength > 0){
                    editText.SetFilters(new IInputFilter[] {
                           new InputFilterLengthFilter (tItem.MaxTextLength)
                    });
                } 
            }

            if(tItem.TableCellType == "TitleTopLabelBottomTableViewCell")
            {
                var divider = BindableView.FindViewById<View>(Resource.Id.divider);
                if (!tItem.DividerAtBottom)
                {
                    divider.Visibility = ViewStates.Gone;
                  }    
            }

            if (tItem.TableCellType == "LabelTableViewCell")
            {
                // Label text is bold unless the item turns it off, and the divider is shown only
                // when the item asks for it and the layout has one.
                if (!tItem.TextInBold)
                {
                    BindableView.FindViewById<CiHeaderTextView>(Resource.Id.label_textview).SetTypeFace(false, TypefaceStyle.Normal);
                }
                if (tItem.TextInCenter)
                {
                    BindableView.FindViewById<CiHeaderTextView>(Resource.Id.label_textview).Gravity = GravityFlags.Center;
                }
                if (tItem.DividerAtBottom)
                {
                    var dividerView = BindableView.FindViewById<View>(Resource.Id.control_table_cell_label_divider);
                    if (dividerView != null)
                    {
                        dividerView.Visibility = ViewStates.Visible;
                    }
                }

            }

            if(tItem.TableCellType == "SignatureTableViewCell")
            {

                // The pad is built in code and added to signatureLayout. Drawing is black on
                // white, the guide line and prompt are hidden, and the clear label becomes an icon
                // pinned to the top-right of its parent.
                LinearLayout signatureLayout = BindableView.FindViewById<LinearLayout>(Resource.Id.signatureLayout);
                Xamarin.Controls.SignaturePadView signaturePadView = new Xamarin.Controls.SignaturePadView(Context);
                signaturePadView.Id = 112233;
                signaturePadView.StrokeWidth = 4;
                signaturePadView.SignatureLineColor = Android.Graphics.Color.Black;
                signaturePadView.StrokeColor = Android.Graphics.Color.Black;
                signaturePadView.BackgroundColor = Android.Graphics.Color.White;

                //remove unwanted views for better visiblity 
                signaturePadView.SignatureLine.Visibility = ViewStates.Gone;
                signaturePadView.ClearLabel.Text = string.Empty;
                signaturePadView.SignaturePrompt.Visibility = ViewStates.Gone;
                signaturePadView.ClearLabel.SetBackgroundResource(Resource.Drawable.clear_icon);
                float scale = signaturePadView.ClearLabel.Resources.DisplayMetrics.Density;
                // 2. Initialize layout param
                RelativeLayout.LayoutParams clearLabelParams = new RelativeLayout.LayoutParams(
                                                                            LinearLayout.LayoutParams.WrapContent,
                                                                            LinearLayout.LayoutParams.WrapContent);

                // 3. Set margins
                clearLabelParams.SetMargins(0,0,0,0);
                clearLabelParams.AlignWithParent = true;
                clearLabelParams.AddRule(LayoutRules.AlignRight);
                clearLabelParams.AddRule(LayoutRules.AlignTop);
                // 4. Set params to clear label
                signaturePadView.ClearLabel.LayoutParameters = clearLabelParams;

                // The item's Text holds the saved signature as a JSON array of points. If the text
                // cannot be parsed as such an array, the exception is caught and the pad starts
                // empty.
                if (!string.IsNullOrWhiteSpace(tItem.Text))
                {
                    try
                    {
                        System.Drawing.PointF[] points = JsonConvert.DeserializeObject<System.Drawing.PointF[]>(tItem.Text);
                        signaturePadView.LoadPoints(points);
                    }catch(Exception)
                    {                        
                    }
                }

                signatureLayout.AddView(signaturePadView, new Android.Views.ViewGroup.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent));
            }


            if (tItem.TableCellType == "DateTimeTableViewCell")
            {
                var datetimeEditTextView = BindableView.FindViewById<CiDateTimeEditText>(Resource.Id.label_tf_textfield);
                // The date field gets the item as its data context and its initial value from
                // Text, and the item's two flags set the max-date and min-date limits.
                datetimeEditTextView.DataContext = tItem;
                datetimeEditTextView.SetInitialValue(tItem.Text);
                datetimeEditTextView.RestrictMaxDate(tItem.RestrictMaxDate);
                datetimeEditTextView.RestrictMinDate(tItem.RestrictMinDateToCurrent);
            }else if(tItem.TableCellType == "ProgressIndicatorTableViewCell")
            {
                var mcompletedView = (View)BindableView.FindViewById<LinearLayout>(Resource.Id.control_table_cell_progres_indicator_completed);

                // Turns the percentage into a 0–1 fraction and splits the row by layout weight
                // between the two bars. Example: 25 gives a fraction of 0.25. The bar with the
                // completed id gets weight 0.75 (1 − fraction), and the bar with the incompleted
                // id gets 0.25.
                float prog = (float)(tItem as ProgressIndicatorItem).ProgressPercentage / 100f;
                float inprog = 1f - prog;

                mcompletedView.LayoutParameters = new LinearLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent, inprog);
                BindableView.FindViewById<LinearLayout>(Resource.Id.control_table_cell_progres_indicator_incompleted).LayoutParameters = new LinearLayout.LayoutParams(Android.Views.ViewGroup.LayoutParams.MatchParent, Android.Views.ViewGroup.LayoutParams.MatchParent, prog);

                // The bar with the completed id is tinted with the item's hex colour string.
                mcompletedView.SetBackgroundColor(Android.Graphics.Color.ParseColor((tItem as ProgressIndicatorItem).ProgressColorHexString));
            }

            // For the header layout, the message uses the placeholder colour. The image area is
            // 300 pixels tall when ImagePath is set; otherwise its height is 0, which collapses
            // it.
            if(itemTemplateId == Resource.Layout.control_table_cell_image_with_border || itemTemplateId ==Resource.Layout.control_table_cell_header)
            {
                ((TextView)(object)(BindableView.FindViewById(Resource.Id.control_table_cell_header_message))).SetTextColor(Android.Graphics.Color.ParseColor(OTColors.PLACEHOLDER_TEXT_COLOR));
                var imageDescWrapper = (MvxImageView)(object)(BindableView.FindViewById(Resource.Id.control_table_cell_header_imageview));
                LinearLayout.LayoutParams layoutParams = (LinearLayout.LayoutParams)imageDescWrapper.LayoutParameters;
                if(tItem.ImagePath != null)
                {
                    layoutParams.Height = 300;
                }else
                {
                    layoutParams.Height = 0;
                }
            }
            // On a group's last row, the trailing divider is hidden for the two cell types below.
            // The rounded-bottom background then closes the group visually.
            if (isLastChild)
            {
                if (tItem.TableCellType == "ImageTitleImageTableViewCell")
                {
                    var divider = BindableView.FindViewById<View>(Resource.Id.divider);
                    if (divider != null)
                    {
                        divider.Visibility = ViewStates.Gone;
                    }
                }
                if (tItem.TableCellType == "TitleLabelDisclosureTableViewCell")
                {
                    var divider = BindableView.FindViewById<View>(Resource.Id.divider2);
                    if (divider != null)
                    {
                        divider.Visibility = ViewStates.Gone;
                    }
                }
                LinearLayout formMainLayout = BindableView.FindViewById<LinearLayout>(Resource.Id.formMainLayout);
                if (formMainLayout != null)
                {
                    // The padding is saved first and restored after the background is set, because
                    // setting a background resource can replace a view's padding with the
                    // drawable's own.
                    int left = formMainLayout.PaddingLeft;
                    int top = formMainLayout.PaddingTop;
                    int right = formMainLayout.PaddingRight;
                    int bottom = formMainLayout.PaddingBottom;

                    formMainLayout.SetBackgroundResource(Resource.Drawable.roundedwhitebackgroundbottomcorners);
                    formMainLayout.SetPadding(left, top, right, bottom);
                }

            }

            // Only the first qualifying field is recorded. For the default template, that means
            // the first field whose item is selected and allows keyboard input. For the two other
            // text layouts, the first one rendered qualifies.
            if (FirstEditText == null)
            {
                if (itemTemplateId == Resource.Layout.control_table_cell_label_tf || itemTemplateId == Resource.Layout.control_table_cell_label_tv || itemTemplateId == Resource.Layout.control_table_cell_label_textfield)
                {
                    if(itemTemplateId == Resource.Layout.control_table_cell_label_tf)
                    {
                        if (tItem.IsSelected && tItem.AllowKeyboardInput)
                        {
                            FirstEditText = BindableView.FindViewById<EditText>(Resource.Id.label_tf_textfield);
                        }

                        if(!tItem.IsEnabled)
                        {
                            var editText = BindableView.FindViewById<EditText>(Resource.Id.label_tf_textfield);
                            // Dims the field of a disabled item to 30% opacity.
                            editText.Alpha = 0.3F;
                        }
                    }else
                    {
                        FirstEditText = BindableView.FindViewById<EditText>(Resource.Id.label_tf_textfield);
                    }                    
                }             
            }
            return BindableView;
        }

        public int GetChildrenCount(int groupPosition)
        {
            // Counts by copying the group's children into a list. The group must be enumerable.
            return (GetRawGroup(groupPosition) as IEnumerable).Cast<object>().ToList().Cast<object>().Count();
        }

        public long GetChildId(int groupPosition, int childPosition)
        {
            // The child's position is its id. GetCombinedChildId combines it with the group id
            // into an id that is unique across the whole list.
            return childPosition;
        }

        public Java.Lang.Object GetChild(int groupPosition, int childPosition)
        {
            return null;
        }

        /// <summary>
        /// Searches the groups in order and returns the first (group, child) pair whose group
        /// contains the item, or null if none does. GetPosition returns -1 when the item is absent.
        /// </summary>
        public Tuple<int, int> GetPositions(object childItem)
        {
            var groupPosition = 0;
            foreach (IEnumerable group in _itemsSource)
            {
                var childPosition = group.GetPosition(childItem);
                if (childPosition != -1)
                {
                    return new Tuple<int, int>(groupPosition, childPosition);
                }
                groupPosition++;

            }
            return null;
        }
    }
}
