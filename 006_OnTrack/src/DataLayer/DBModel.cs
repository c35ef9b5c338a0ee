/*
 * Base model for local entities: it carries audit and position fields kept in SQLite but hidden
 * from JSON, UI-only fields hidden from both, and INotifyPropertyChanged support through
 * RaisePropertyChanged. RightButtonCommand is created once per instance and forwards the instance
 * to whatever StaticRightButtonCommand holds, so the outside command can be swapped without
 * rebinding.
 */
using System.Windows.Input;
using System.ComponentModel;
using Newtonsoft.Json;
using MvvmCross.Core.ViewModels;
using System.Runtime.CompilerServices;

namespace OnTrack.DataLayer
{
    public class DBModel : INotifyPropertyChanged
    {
        [JsonIgnore]
        private ICommand _rightButtonCommand;

        [JsonIgnore]
        public long CreatedTime { get; set; }

        [JsonIgnore]
        public long LastUpdatedTime { get; set; }

        [JsonIgnore]
        public string LastUpdatedBy { get; set; }

        [JsonIgnore]
        public double Latitude { get; set; }
        
        [JsonIgnore]
        public double Longitude { get; set; }

        /// <summary>
        /// The reverse of its neighbours: travels in JSON but is not a SQLite column.
        /// </summary>
        [SQLite.Net.Attributes.Ignore]
        public string rowStatus { get; set; }

        [SQLite.Net.Attributes.Ignore]
        [JsonIgnore]
        public long CacheTimeStamp { get; set; }

        /// <summary>
        /// Get-only with no setter; DBLocations and DBTemplates declare their own ImageName that
        /// hides this one.
        /// </summary>
        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string ImageName { get; }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public string AccessoryImageName { get; set; }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public ICommand StaticRightButtonCommand { get; set; }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public ICommand RightButtonCommand
        {
            get
            {
                if (_rightButtonCommand == null)
                {
                    _rightButtonCommand = new MvxCommand(OnRightButtonClick);
                }
                return _rightButtonCommand;
            }
        }
        private void OnRightButtonClick()
        {
            StaticRightButtonCommand?.Execute(this);
        }

        [JsonIgnore]
        [SQLite.Net.Attributes.Ignore]
        public TableViewCellCriteria CellCriteria { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no argument, CallerMemberName supplies the calling member's name; DBLocations
        /// passes nameof(ImageName) explicitly to notify a different property.
        /// </summary>
        public void RaisePropertyChanged([CallerMemberName]string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
