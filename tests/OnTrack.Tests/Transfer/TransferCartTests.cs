/*
 * Tests the transfer cart flow from the view models: items are added by typed code, the cart is
 * sent to a picked location, failed carts are resent, removed items are restored by undo, and old
 * failed carts are cleaned up. CartWith and SendTo chain the screens in the order the app opens
 * them, and Open reads the view model last shown.
 */
using System.Linq;
using System.Threading.Tasks;
using OnTrack.DataLayer;
using OnTrack.Utility;
using OnTrack.ViewModel;
using Xunit;

namespace OnTrack.Tests.Transfer
{
    [Collection("Core")]
    public class TransferCartTests : TransferJobs
    {
        /// <summary>Transfer type → cart; the code typed into the cart's search bar, as the scanner would enter it.</summary>
        async Task<TransferCartViewModel> CartWith(string code)
        {
            var type = Load<TransferTypeSelectionViewModel>();
            // The first transfer type is taken in every test.
            type.SelectItemCommand.Execute(type.CollectionItems[0]);
            var cart = Open<TransferCartViewModel>();
            Assert.True(await Until(() => cart.ListItemSource.Count > 0));
            cart.SearchString = code;
            cart.OnlineSearchCommand.Execute(null);
            // Each call must leave exactly one item in the cart, so a code matching several items
            // has to add only one.
            Assert.True(await Until(() => Db.GetTransferItemsForCart(cart.CurrentTransferCartId).Count == 1));
            return cart;
        }

        /// <summary>Cart → details; destination picked in the location picker, signature switched off, sent.</summary>
        TransferDetailsViewModel SendTo(TransferCartViewModel cart, string locationId)
        {
            cart.OnFloatingButtonClick();
            var details = Open<TransferDetailsViewModel>();
            details.LocationSearchCommand.Execute(details.ToLocationTableItem);
            Open<LocationSelectionViewModel>().ItemClickCommand.Execute(Db.GetLocationByID(locationId));
            // The picker's choice must have come back into the details before sending.
            Assert.Equal(locationId, details.DestinationLocation?.LocationID);
            // With the signature pad off, sending does not wait for a signature.
            details.CollectSignatureTableItem.IsShowSigneePad = false;
            details.OnFloatingButtonClick();
            return details;
        }

        /// <summary>A cart sent to a location the device still lists but the server no longer knows; the failed cart the app opens.</summary>
        async Task<TransferCartViewModel> RefusedCart()
        {
            SignedInAtWarehouse();
            // Location 3999 exists only in the local database, so the server refuses the transfer.
            Db.Insert(new DBLocations { LocationID = "3999", LocName = "Closed yard", LocStateCode = "ACTLOC", LocCategoryCode = "WAR" });
            SendTo(await CartWith("AT-0001"), "3999");
            // The failed send shows up as a cart screen opened with a transferCartId parameter.
            Assert.True(await Until(() => Shown.Last(typeof(TransferCartViewModel))?.ParameterValues.ContainsKey("transferCartId") == true));
            return Open<TransferCartViewModel>();
        }

        [Fact]
        public async Task FailedCartSentAgainToAKnownLocationGoesThrough()
        {
            var failed = await RefusedCart();
            string failedId = failed.CurrentTransferCartId;

            SendTo(failed, "3002");

            Assert.True(await Until(() => (string)Store.Find("assets", "assetId", "7001")["locationId"] == "3002"));
            // Once the resend succeeds, the failed cart is removed locally.
            Assert.True(await Until(() => Db.GetTransferCart(failedId) == null));
            // The resend uses the failed cart's id as the server transaction id.
            Assert.Equal(failedId, (string)Store.All("transfers").Last()["transactionId"]);
        }

        /// <summary>The drill removed from its row menu, the ladder's row menu opened, then the snackbar's undo.</summary>
        [Fact]
        public async Task UndoBringsBackTheRemovedItemAfterAnotherRowMenuWasOpened()
        {
            SignedInAtWarehouse();
            var cart = await CartWith("AT-0001");
            cart.SearchString = "AT-0003";
            cart.OnlineSearchCommand.Execute(null);
            Assert.True(await Until(() => Db.GetTransferItemsForCart(cart.CurrentTransferCartId).Count == 2));
            var items = Db.GetTransferItemsForCart(cart.CurrentTransferCartId);

            cart.OnRightButtonClick(items.Single(i => i.code == "AT-0001"));
            // Action index 3 is the removal the summary describes.
            Open<EllipsisMenuPopUpViewModel>().SelectItemCommand.Execute(new EllipsisMenuAction { ActionIndex = 3 });
            // A second row menu opens before undo, and undo must still restore the drill.
            cart.OnRightButtonClick(items.Single(i => i.code == "AT-0003"));
            cart.SnackBarClickedAction();

            // Sorting makes the check independent of the order the rows are returned in.
            Assert.Equal(new[] { "AT-0001", "AT-0003" }, Db.GetTransferItemsForCart(cart.CurrentTransferCartId).Select(i => i.code).OrderBy(c => c));
        }

        /// <summary>A code two items share, the first a commodity with no stock anywhere: the other still goes into the cart.</summary>
        [Fact]
        public async Task ItemAfterACommodityWithoutStockIsAdded()
        {
            SignedInAtWarehouse();
            // The glue is a category 2 item with measuredQty 0 at its only location, and it shares
            // alternateCode BATCH-9 with the next asset.
            Store.Add("assets", Newtonsoft.Json.Linq.JObject.Parse("{assetId:'7201', scanCode:'COM-GLUE', alternateCode:'BATCH-9', assetCategoryId:'2', measuredUnit:'tube', rowStatus:'A', assetItems:[{assetItemId:'8201', locationId:'3001', measuredQty:'0', assetStateCode:'WARE', rowStatus:'A'}]}"));
            Store.Add("assets", Newtonsoft.Json.Linq.JObject.Parse("{assetId:'7202', scanCode:'AT-0009', alternateCode:'BATCH-9', assetCategoryId:'1', assetStateCode:'ONSITE', locationId:'3001', measuredQty:'1', rowStatus:'A'}"));

            var cart = await CartWith("BATCH-9");

            Assert.Equal("7202", Db.GetTransferItemsForCart(cart.CurrentTransferCartId).Single().assetId);
        }

        [Fact]
        public async Task FailedCartsOlderThanThirtyDaysAreDeleted()
        {
            SignedInAtWarehouse();
            string failed = OTConstants.TransferCartState.Failed.ToString();
            // Dates are written as MM-dd-yyyy HH:mm:ss in the invariant culture, as
            // DisplayReportDate is stored.
            string DaysAgo(int days) => System.DateTime.Now.AddDays(-days).ToString("MM-dd-yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            // The two failed carts sit on either side of thirty days: 31 and 29 days old.
            Db.Insert(new DBTransferCart { ID = 1, TransferCartId = "old", TransferCartState = failed, DisplayReportDate = DaysAgo(31) });
            Db.Insert(new DBTransferCart { ID = 2, TransferCartId = "recent", TransferCartState = failed, DisplayReportDate = DaysAgo(29) });

            await MvvmCross.Platform.Mvx.Resolve<ITransferProcessorService>().StartAllTransfers();

            Assert.Null(Db.GetTransferCart("old"));
            // Only the cart older than thirty days is deleted when transfers start.
            Assert.NotNull(Db.GetTransferCart("recent"));
        }
    }
}
