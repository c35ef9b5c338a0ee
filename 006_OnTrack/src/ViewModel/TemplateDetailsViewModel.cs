/*
 * Turns one template, passed in as JSON text by navigation, into a single titled form section. The
 * section has three label rows (manufacturer, model, description), and the FormItemSource of
 * BaseFormViewModel shows it.
 */
using Acr.MvvmCross.Plugins.Network;
using Acr.UserDialogs;
using MvvmCross.Plugins.Messenger;
using Newtonsoft.Json;
using OnTrack.DataLayer;
using OnTrack.ViewModel.DataModels;

namespace OnTrack.ViewModel
{
    /// <summary>
    /// Read-only details of one asset template picked in the template list.
    /// </summary>
    public class TemplateDetailsViewModel : BaseFormViewModel
    {
        public bool IsEltezaFlow { get; private set; }

        public TemplateDetailsViewModel(IMvxMessenger iMvxMessenger, IUserDialogs _userDialogs, INetworkService _networkService)
            : base(iMvxMessenger, _userDialogs, _networkService)
        {
            NavigationTitle = AppResources.template_details;
        }

        public void Init(string templateDetails, bool isEltezaFlow)
        {
            // Set before parsing, so it keeps its value even when the JSON gives no template.
            IsEltezaFlow = isEltezaFlow;
            // Malformed JSON throws here. The JSON text null deserializes to null and leaves the
            // form empty.
            DBTemplates template = JsonConvert.DeserializeObject<DBTemplates>(templateDetails);
            if (template == null)
                return;

            // The section header carries the template name. Each row pairs a resource label with
            // the template's value, shown as a LabelLabelTableViewCell.
            TableHeaderItem header = new TableHeaderItem()
            {
                Title = template.TemplateName
            };
            header.Add(new TableViewItem()
            {
                Title = AppResources.manufacturer,
                Text = template.AssetManufactureName,
                TableCellType = TableCellTypes.LabelLabelTableViewCell
            });
            header.Add(new TableViewItem()
            {
                Title = AppResources.model,
                Text = template.Model,
                TableCellType = TableCellTypes.LabelLabelTableViewCell
            });
            header.Add(new TableViewItem()
            {
                Title = AppResources.description,
                Text = template.Description,
                TableCellType = TableCellTypes.LabelLabelTableViewCell
            });
            // Each Init call appends one more section; nothing clears FormItemSource first.
            FormItemSource.Add(header);
        }
    }
}
