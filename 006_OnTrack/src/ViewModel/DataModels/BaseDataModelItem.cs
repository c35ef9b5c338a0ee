/*
 * Base class for bindable list items. It tracks selection and derives the image shown from it, and
 * it turns view taps into calls on commands injected by the owning view model. Setting IsSelected
 * updates Image and raises change notifications. ClickCommand and ClickImageCommand each pass the
 * item itself to RespectiveCommand or RightAccessoryImageClickCommand when those are set.
 * SetAssetCategoryIcon lets subclasses choose DefaultImage from a category id.
 */
namespace OnTrack.ViewModel.DataModels
{
    using System;
    using System.Windows.Input;
    using MvvmCross.Core.ViewModels;
    using Newtonsoft.Json;

    public class BaseDataModelItem : MvxNotifyPropertyChanged
    {
        private string _image;
        public string SelectedImage { get; set; }

        public string DefaultImage { get; set; }

        public string Image 
        {
            get
            {
                // The getter ignores any value stored by the setter and recomputes from
                // IsSelected, writing the result back to the field. Example: after Image = "x",
                // reading Image still returns SelectedImage or DefaultImage. The setter's only
                // lasting effect is the change notification.
                return this._image = this.IsSelected ? this.SelectedImage : this.DefaultImage;
            }

            set
            {

                this._image = value;
                this.RaisePropertyChanged(() => this.Image);
            }
        }
        
        private bool _isSelected;
        public bool IsSelected
        {
            get
            {
                return this._isSelected;
            }

            set
            {
                this._isSelected = value;
                // UpdateImage runs before IsSelected is announced, so the Image notification fires
                // first.
                this.UpdateImage();
                this.RaisePropertyChanged(() => this.IsSelected);
            }
        }

        /// <summary>
        /// Changing SelectedImage or DefaultImage on its own raises no notification; bound views
        /// refresh only when IsSelected changes.
        /// </summary>
        private void UpdateImage()
        {
            this.Image = this.IsSelected ? this.SelectedImage : this.DefaultImage;
        }

        /*  Action type to call on respective action implementation.   */

        [JsonIgnore]
        public ICommand RespectiveCommand { get; set; }

        public IMvxCommand ClickCommand
        {
            get
            {
                // Each read creates a new MvxCommand wrapping OnClick, which does nothing while
                // RespectiveCommand is null.
                return new MvxCommand(this.OnClick);
            }
        }

        public void OnClick()
        {
            if (RespectiveCommand != null)
            {
                RespectiveCommand.Execute(this);
            }
        }

        [JsonIgnore]
        public ICommand RightAccessoryImageClickCommand { get; set; }

        public IMvxCommand ClickImageCommand
        {
            get
            {
                // Each read creates a new command whose handler passes this item to
                // RightAccessoryImageClickCommand, or does nothing if that command is null.
                return new MvxCommand(this.OnClickRightAccessoryImage);
            }
        }

        public void OnClickRightAccessoryImage()
        {
            if (RightAccessoryImageClickCommand != null)
            {
                RightAccessoryImageClickCommand.Execute(this);
            }
        }

        public void SetAssetCategoryIcon(String assetCategoryId)
        {
            // Id "1", unknown ids and null all get the cube image; only "2" and "3" differ. Only
            // DefaultImage changes here, and no notification is raised.
            switch (assetCategoryId)
            {
                case "1":
                    this.DefaultImage = "cube";
                    break;
                case "2":
                    this.DefaultImage = "header_commodity_black";
                    break;
                case "3":
                    this.DefaultImage = "consumable";
                    break;

                default:
                    this.DefaultImage = "cube";
                    break;
            }
        }

        public Boolean EnableHyperlinkDetection { get; set; }

    }
}
