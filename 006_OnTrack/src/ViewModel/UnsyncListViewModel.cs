/*
 * Builds the rows of a two-mode list screen from the local database: either records still waiting
 * to sync, or notifications of operations that failed. The Criteria passed to the constructor
 * decides which. Initialize dispatches on it to ShowPendingTransaction or ShowFailedTransaction.
 * Each of those reads its records through the injected IDBManagerService and turns every record it
 * recognises into a TableHeaderItem holding labelled TableViewItem rows. It then replaces
 * ItemSource in one assignment and raises AssetCount. Criteria also picks the icon pair that Image
 * returns, and IsSelected chooses the highlighted or plain icon of that pair.
 */
using System;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using System.Collections.Generic;
using OnTrack.ViewModel.DataModels;
using OnTrack.DataLayer;
using Newtonsoft.Json;
using System.Windows.Input;
using Acr.UserDialogs;

namespace OnTrack.ViewModel
{
    /// <summary>
    /// View model for the unsynced and failed list; it inherits search-list behaviour and its
    /// dialog and network dependencies from SearchListViewModel. ItemSource stays null until
    /// Initialize or one of the Show methods runs.
    /// </summary>
    public class UnsyncListViewModel : SearchListViewModel
    {
        /// <summary>
        /// Source of both the queued records and the failed notifications, and of the location and
        /// employee lookups that turn stored IDs into display text.
        /// </summary>
        private readonly IDBManagerService dbService;
        /// <summary>
        /// Selects which list Initialize builds and which icon names UpdateImage returns. Changing
        /// it after construction raises no notification and does not rebuild ItemSource.
        /// </summary>
        public UnsyncViewBasedOn Criteria { get; set; }

        private int _selectedIndex;
        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                // SetProperty raises PropertyChanged only when the new index differs from the
                // stored one.
                SetProperty(ref _selectedIndex, value);
            }
        }

        private List<TableHeaderItem> _itemSource;
        public List<TableHeaderItem> ItemSource
        {
            get { return _itemSource; }
            set
            {
                // Assigned directly rather than through SetProperty, so a change is raised on
                // every set, even when the same list reference is assigned again.
                _itemSource = value;
                RaisePropertyChanged(() => ItemSource);
            }
        }

      
        /// <summary>
        /// Derived from ItemSource, so it raises no change of its own; both Show methods raise it
        /// explicitly right after replacing ItemSource.
        /// </summary>
        public int AssetCount
        {
            get 
            {
                // Before any list is built ItemSource is null and reading Count throws; the catch
                // turns that into 0, so a bound count shows 0 instead of failing. An empty built
                // list also yields 0.
                try
                {
                    return ItemSource.Count;
                }
                catch (Exception)
                {
                    return 0;
                }; 
            }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get{ return _isSelected;}
            // _isSelected is stored before UpdateImage runs so the new icon reflects the new
            // state; assigning Image raises its change before the change for IsSelected is raised.
            set{_isSelected = value; Image = UpdateImage();  RaisePropertyChanged(() => IsSelected);}
        }

        private string _image;
        public string Image
        {
            // The getter recomputes from Criteria and IsSelected on every read and overwrites
            // _image, so a value assigned through the setter only lasts until the next read.
            get { return _image = UpdateImage(); }
            set { _image = value; RaisePropertyChanged(() => Image); }
        }

        /// <summary>
        /// Picks one of four icon names. Criteria chooses the pair (PendingTransaction versus every
        /// other value), and IsSelected chooses the highlighted or plain member. For example,
        /// FailedTransaction with IsSelected false gives notification_deselected.
        /// </summary>
        private string UpdateImage()
        {
            if (Criteria == UnsyncViewBasedOn.PendingTransaction)
            {
                if (IsSelected)
                {
                    return "View_Unsync_Data_highlighted";
                }
                else
                {
                    return "View_Unsync_Data_black";
                }
            }
            else
            {
                if (IsSelected)
                {
                    return "notification_selected";
                }
                else
                {
                    return "notification_deselected";
                }
            }
        }

        /// <summary>
        /// Only stores the criteria and the database service; no data is loaded here, so the caller
        /// must call Initialize afterwards to populate the list.
        /// </summary>
        public UnsyncListViewModel(IDBManagerService _dmManagerService,UnsyncViewBasedOn criteria,IUserDialogs _userDialogs, Acr.MvvmCross.Plugins.Network.INetworkService _networkService ) :base (_userDialogs, _networkService)
        {
            this.Criteria = criteria;
            this.dbService = _dmManagerService;
        }

        /// <summary>
        /// Builds the list that matches Criteria. Any value other than PendingTransaction and
        /// FailedTransaction leaves ItemSource untouched.
        /// </summary>
        public void Initialize()
        {
            if (Criteria == UnsyncViewBasedOn.PendingTransaction)
            {
                ShowPendingTransaction();
                return;
            }
            if (Criteria == UnsyncViewBasedOn.FailedTransaction)
            {
                ShowFailedTransaction();
            }
        }

        /// <summary>
        /// Reads the queued records with GetUnsyncData(false) and maps each one by its numeric
        /// Type: 0 to a register entry, 3 to an edit entry, 1 to a transfer and 2 to a delivery
        /// confirmation. Any other Type is skipped. The list is built in a local and assigned to
        /// ItemSource once at the end, so bindings see a single replacement.
        /// </summary>
        public void ShowPendingTransaction()
        {
            List<DBUnsyncedData> _unysncDataList = dbService.GetUnsyncData(false);
            List<TableHeaderItem> tempList = new List<TableHeaderItem>();
            // Fallback text. Because rows for empty fields are skipped here, it only reaches the
            // screen when an employee lookup finds nobody.
            const string defaultTitle = "-";
            var tempTitle = defaultTitle;
            foreach (DBUnsyncedData item in _unysncDataList)
            {
                // Each record's JSONData is deserialized into the holder type that its Type calls
                // for, so the stored JSON must match that type.
                switch (item.Type)
                {
                    case 0:
                        AssetHolder tempHolder = JsonConvert.DeserializeObject<AssetHolder>(item.JSONData);
                        // The header title is the resource label plus the record's TimeStamp, read
                        // as DateTime ticks. It is formatted as four-digit year, unpadded month
                        // and day, and 24-hour hours and minutes, separated by dots.
                        TableHeaderItem tempHeaderItem = new TableHeaderItem()
                        {
                            Title = string.Concat(AppResources.register, " ",
                                new DateTime(item.TimeStamp).ToString("yyyy.M.d HH:mm")),
                            ImageName = "Add"
                        };

                        tempTitle = defaultTitle;
                        // Each optional field becomes a titled row only when it is non-empty, so
                        // an entry can end up with just its header.
                        if (!string.IsNullOrEmpty(tempHolder.ScancodeAndAlternateCodeString))
                        {
                            tempTitle = tempHolder.ScancodeAndAlternateCodeString;
                            tempHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.code,
                                Text = tempTitle,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }

                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(tempHolder.Model))
                        {
                            tempTitle = tempHolder.Model;
                            tempHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.model,
                                Text = tempTitle,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }

                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(tempHolder.AssetManufacturerName))
                        {
                            tempTitle = tempHolder.AssetManufacturerName;
                            tempHeaderItem.Add(new TableViewItem
                            {
                                Title = AppResources.manufacturer,
                                Text = tempTitle,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        // The description row has no Title, so it uses the single-label cell type
                        // instead of the title and text pair.
                        if (!string.IsNullOrEmpty(tempHolder.AssetDescription))
                        {
                            tempHeaderItem.Add(new TableViewItem
                            {
                                Text = tempHolder.AssetDescription,
                                TableCellType = "LabelTableViewCell"
                            });
                        }
                        tempList.Add(tempHeaderItem);
                        break;
                    case 3:
                        // Edit entries show the scan code and the alternate code as separate rows
                        // and add the asset status name. The register entry instead uses the
                        // combined ScancodeAndAlternateCodeString.
                        AssetHolder assetHolder = JsonConvert.DeserializeObject<AssetHolder>(item.JSONData);
                        TableHeaderItem tempHeaderItemHealth = new TableHeaderItem()
                        {
                            Title = string.Concat(AppResources.edit_asset, " ",
                                 new DateTime(item.TimeStamp).ToString("yyyy.M.d HH:mm")),
                            ImageName = "pencil_edit"
                        };

                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(assetHolder.ScanCode))
                        {
                            tempTitle = assetHolder.ScanCode;
                            tempHeaderItemHealth.Add(new TableViewItem
                            {
                                Title = AppResources.scancode,
                                Text = tempTitle,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }

                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(assetHolder.AlternateCode))
                        {
                            tempTitle = assetHolder.AlternateCode;
                            tempHeaderItemHealth.Add(new TableViewItem
                            {
                                Title = AppResources.alternate_code,
                                Text = tempTitle,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }

                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(assetHolder.AssetStatusName))
                        {
                            tempTitle = assetHolder.AssetStatusName;
                            tempHeaderItemHealth.Add(new TableViewItem
                            {
                                Title = AppResources.asset_status,
                                Text = tempTitle,
                                TableCellType = "LabelLabelTableViewCell"
                            });
                        }
                        tempList.Add(tempHeaderItemHealth);
                        break;
                    case 1:
                        TransferHolder transferHolder = JsonConvert.DeserializeObject<TransferHolder>(item.JSONData);

                        // A null holder or an empty request list adds no entry at all for this
                        // record. When there are several requests, only the first one is shown.
                        if (transferHolder != null && transferHolder.assetTransferRequests != null && transferHolder.assetTransferRequests.Count > 0)
                        {
                            DBTransfer transferData = transferHolder.assetTransferRequests[0];
                            TableHeaderItem tempHeaderItemTransfer = new TableHeaderItem()
                            {
                                Title = string.Concat(AppResources.transfer, " ",
                                 new DateTime(item.TimeStamp).ToString("yyyy.M.d HH:mm")),
                                ImageName = "Transfer"
                            };

                            tempTitle = defaultTitle;
                            if (!string.IsNullOrEmpty(transferData.transferFromLocation))
                            {
                                // Location IDs are replaced by the location's single-line display
                                // name from the database.
                                tempTitle = dbService.GetLocationByID(transferData.transferFromLocation).FormattedDisplayNameSingleLine;
                                tempHeaderItemTransfer.Add(new TableViewItem
                                {
                                    Title = AppResources.from,
                                    Text = tempTitle,
                                    TableCellType = "LabelLabelTableViewCell"
                                });
                            }

                            tempTitle = defaultTitle;
                            if (!string.IsNullOrEmpty(transferData.transferToLocation))
                            {
                                tempTitle = dbService.GetLocationByID(transferData.transferToLocation).FormattedDisplayNameSingleLine;
                                tempHeaderItemTransfer.Add(new TableViewItem
                                {
                                    Title = AppResources.to,
                                    Text = tempTitle,
                                    TableCellType = "LabelLabelTableViewCell"
                                });
                            }

                            tempTitle = defaultTitle;
                            if (!string.IsNullOrEmpty(transferData.transferToEmployee))
                            {
                                // If no employee matches the ID, the null-conditional chain falls
                                // back to the dash, so the row still appears with '-' as its text.
                                tempTitle = dbService.GeResponsibleEmpByID(transferData.transferToEmployee)?.FullName ?? defaultTitle;
                                tempHeaderItemTransfer.Add(new TableViewItem
                                {
                                    Title = AppResources.employee,
                                    Text = tempTitle,
                                    TableCellType = "LabelLabelTableViewCell"
                                });
                            }
                            tempList.Add(tempHeaderItemTransfer);
                        }

                        break;
                    case 2:
                        var confirmDeliveryHolder = JsonConvert.DeserializeObject<ConfirmDeliveryHolder>(item.JSONData);

                        // Same guard as the transfer case: without at least one transferAssets
                        // element nothing is added, and only element 0 is displayed.
                        if (confirmDeliveryHolder != null && confirmDeliveryHolder.transferAssets != null && confirmDeliveryHolder.transferAssets.Count > 0)
                        {
                            DBConfirmDelivery confirmData = confirmDeliveryHolder.transferAssets[0];
                            TableHeaderItem tempHeaderItemConfirm = new TableHeaderItem()
                            {
                                Title = string.Concat(AppResources.confirm_delivery, " ",
                                 new DateTime(item.TimeStamp).ToString("yyyy.M.d HH:mm")),
                                ImageName = "Confirm_delivery"
                            };

                            tempTitle = defaultTitle;
                            if (!string.IsNullOrEmpty(confirmData.locationId))
                            {
                                tempTitle = dbService.GetLocationByID(confirmData.locationId).FormattedDisplayNameSingleLine;
                                tempHeaderItemConfirm.Add(new TableViewItem
                                {
                                    Title = AppResources.location,
                                    Text = tempTitle,
                                    TableCellType = "LabelLabelTableViewCell"
                                });
                            }

                            tempTitle = defaultTitle;
                            if (!string.IsNullOrEmpty(confirmData.responsibleEmployeeId))
                            {
                                tempTitle = dbService.GeResponsibleEmpByID(confirmData.responsibleEmployeeId)?.FullName ?? defaultTitle;
                                tempHeaderItemConfirm.Add(new TableViewItem
                                {
                                    Title = AppResources.employee,
                                    Text = tempTitle,
                                    TableCellType = "LabelLabelTableViewCell"
                                });
                            }

                            tempList.Add(tempHeaderItemConfirm);
                        }

                        break;
                }
            }
            // AssetCount is raised after ItemSource so that a bound count reads the newly assigned
            // list.
            this.ItemSource = tempList;
            RaisePropertyChanged(() => AssetCount);
        }


        /// <summary>
        /// Turns each failed notification from GetFailedNotification into an entry chosen by its
        /// Action string. The match is exact and case-sensitive, and actions outside the five
        /// handled cases are skipped. Unlike the pending view, headers carry no timestamp, and the
        /// code row is always added, showing '-' when no code is known.
        /// </summary>
        public void ShowFailedTransaction()
        {
            List<DBNotification> notificationsList = dbService.GetFailedNotification();
            List<TableHeaderItem> tempList = new List<TableHeaderItem>();
            const string defaultTitle = "-";
            var tempTitle = defaultTitle;
            foreach (DBNotification item in notificationsList)
            {
                switch (item.Action)
                {
                    case "CREATEXAM":
                        TableHeaderItem tempHeaderItem = new TableHeaderItem()
                        {
                            Title = AppResources.register_failed,
                            ImageName = "Add"
                        };

                        // The code shown prefers Code and falls back to alternateCode. For
                        // example, an empty Code with alternateCode set shows the alternate code,
                        // and both empty shows '-'.
                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(item.Code))
                        {
                            tempTitle = item.Code;
                        }
                        else if (!string.IsNullOrEmpty(item.alternateCode))
                        {
                            tempTitle = item.alternateCode;
                        }
                        tempHeaderItem.Add(new TableViewItem
                        {
                            Title = AppResources.code,
                            Text = tempTitle,
                            TableCellType = "LabelLabelTableViewCell"
                        });

                        // The error code is turned into display text through
                        // OTUtilities.GetErrorCodeResourceStringByKey and shown as an untitled row
                        // under the code row.
                        if (!string.IsNullOrEmpty(item.ErrorCode))
                        {
                            var tempCell = new TableViewItem
                            {
                                Text = OTUtilities.GetErrorCodeResourceStringByKey(item.ErrorCode),
                                TableCellType = "LabelTableViewCell"
                            };
                            // For CIR2003 only, the resource text is treated as a format string
                            // and its {0} placeholder receives the code chosen above.
                            // string.Format leaves text without placeholders unchanged, but throws
                            // if the text references an index above 0 or has unbalanced braces.
                            if (item.ErrorCode == "CIR2003")
                            {
                                tempCell.Text = string.Format(tempCell.Text, tempTitle);
                            }
                            tempHeaderItem.Add(tempCell);
                        }
                        tempList.Add(tempHeaderItem);
                        break;
                    case "Edit_Asset":
                        TableHeaderItem tempHeaderItemEdit = new TableHeaderItem()
                        {
                            Title = AppResources.edit_asset_failed,
                            ImageName = "pencil_edit"
                        };

                        // Same code selection as the register case: Code first, then
                        // alternateCode, then '-'.
                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(item.Code))
                        {
                            tempTitle = item.Code;
                        }
                        else if (!string.IsNullOrEmpty(item.alternateCode))
                        {
                            tempTitle = item.alternateCode;
                        }
                        tempHeaderItemEdit.Add(new TableViewItem
                        {
                            Title = AppResources.code,
                            Text = tempTitle,
                            TableCellType = "LabelLabelTableViewCell"
                        });

                        if (!string.IsNullOrEmpty(item.ErrorCode))
                        {
                            var tempCellEdit = new TableViewItem
                            {
                                Text = OTUtilities.GetErrorCodeResourceStringByKey(item.ErrorCode),
                                TableCellType = "LabelTableViewCell"
                            };
                            // Same CIR2003 substitution as the register case, filled with this
                            // edit entry's code.
                            if (item.ErrorCode == "CIR2003")
                            {
                                tempCellEdit.Text = string.Format(tempCellEdit.Text, tempTitle);
                            }
                            tempHeaderItemEdit.Add(tempCellEdit);
                        }
                        tempList.Add(tempHeaderItemEdit);
                        break;
                    case "TRANSFER":
                        TableHeaderItem tempHeaderItemTransfer = new TableHeaderItem()
                        {
                            Title = AppResources.transfer_failed,
                            ImageName = "Transfer"
                        };

                        // Transfer entries use only Code; alternateCode is not consulted here, so
                        // an empty Code shows '-'.
                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(item.Code))
                        {
                            tempTitle = item.Code;
                        }
                        tempHeaderItemTransfer.Add(new TableViewItem
                        {
                            Title = AppResources.code,
                            Text = tempTitle,
                            TableCellType = "LabelLabelTableViewCell"
                        });

                        // No CIR2003 substitution for transfers; the resource text is shown as
                        // returned.
                        if (!string.IsNullOrEmpty(item.ErrorCode))
                        {
                            tempHeaderItemTransfer.Add(new TableViewItem
                            {
                                Text = OTUtilities.GetErrorCodeResourceStringByKey(item.ErrorCode),
                                TableCellType = "LabelTableViewCell"
                            });
                        }
                        tempList.Add(tempHeaderItemTransfer);
                        break;
                    case "LOCATION_TRANSFER":
                        // Location transfers share the Transfer icon and the Code-only rule, and
                        // differ from the transfer case only in the header resource.
                        TableHeaderItem tempHeaderItemLocationTransfer = new TableHeaderItem()
                        {
                            Title = AppResources.location_transfer_failed,
                            ImageName = "Transfer"
                        };

                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(item.Code))
                        {
                            tempTitle = item.Code;
                        }
                        tempHeaderItemLocationTransfer.Add(new TableViewItem
                        {
                            Title = AppResources.code,
                            Text = tempTitle,
                            TableCellType = "LabelLabelTableViewCell"
                        });

                        if (!string.IsNullOrEmpty(item.ErrorCode))
                        {
                            tempHeaderItemLocationTransfer.Add(new TableViewItem
                            {
                                Text = OTUtilities.GetErrorCodeResourceStringByKey(item.ErrorCode),
                                TableCellType = "LabelTableViewCell"
                            });
                        }
                        tempList.Add(tempHeaderItemLocationTransfer);
                        break;
                    case "ACKNOWLEDGEMENT":
                        // Acknowledgement notifications are shown as failed delivery
                        // confirmations, with the same Code-only rule and plain error text.
                        TableHeaderItem tempHeaderItemConfirmDelivery = new TableHeaderItem()
                        {
                            Title = AppResources.confirm_delivery_failed,
                            ImageName = "Confirm_delivery"
                        };

                        tempTitle = defaultTitle;
                        if (!string.IsNullOrEmpty(item.Code))
                        {
                            tempTitle = item.Code;
                        }
                        tempHeaderItemConfirmDelivery.Add(new TableViewItem
                        {
                            Title = AppResources.code,
                            Text = tempTitle,
                            TableCellType = "LabelLabelTableViewCell"
                        });

                        if (!string.IsNullOrEmpty(item.ErrorCode))
                        {
                            tempHeaderItemConfirmDelivery.Add(new TableViewItem
                            {
                                Text = OTUtilities.GetErrorCodeResourceStringByKey(item.ErrorCode),
                                TableCellType = "LabelTableViewCell"
                            });
                        }
                        tempList.Add(tempHeaderItemConfirmDelivery);
                        break;
                }
            }
            // Same single replacement followed by the AssetCount notification as in
            // ShowPendingTransaction.
            ItemSource = tempList;
            RaisePropertyChanged(() => AssetCount);
        }

        /// <summary>
        /// Each read of ClickCommand builds a new MvxCommand whose parameter is the tapped
        /// TableViewItem.
        /// </summary>
        public ICommand ClickCommand { get { return new MvxCommand<TableViewItem>(ExecuteAssetDetailsCommand); } }

        void ExecuteAssetDetailsCommand(TableViewItem item){
       
        }

        /// <summary>
        /// Like ClickCommand, returns a fresh command instance on each read, routing the selected
        /// TableViewItem to OnItemSelected.
        /// </summary>
        public IMvxCommand ItemSelected { get { return new MvxCommand<TableViewItem>(OnItemSelected); } }

        public void OnItemSelected(TableViewItem asset)
        {
        }
            
    }
}
