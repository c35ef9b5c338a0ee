/*
 * Checks the database service's search. A search word may match a column of a joined table, the
 * total count comes back with the rows, and deleting removes the row. Characters that SQL patterns
 * treat as wildcards must be matched literally. Each test first registers the core services, which
 * gives it an empty database of its own.
 */
using System.Collections.Generic;
using System.Linq;
using MvvmCross.Platform;
using OnTrack.DataAccessLayer;
using OnTrack.DataLayer;
using OnTrack.Utility;
using Xunit;

namespace OnTrack.Tests.Core
{
    /// <summary>
    /// Tests in the same xUnit collection run one at a time, which matters here because they share
    /// the static MvvmCross container.
    /// </summary>
    [Collection("Core")]
    public class DataLayerTests
    {
        [Fact]
        public void StoresSearchesWithJoinAndDeletes()
        {
            CoreServices.Register();
            var db = Mvx.Resolve<IDBManagerService>();

            db.Insert(new DBManufactures { AssetManufactureID = "M1", AssetManufactureName = "Milwaukee" });
            db.Insert(new DBManufactures { AssetManufactureID = "M2", AssetManufactureName = "Hilti" });
            db.Insert(new DBAssets { AssetItemId = "I1", AssetId = "A1", Model = "Drill", ScanCode = "S-1", AssetManufactureID = "M1" });
            db.Insert(new DBAssets { AssetItemId = "I2", AssetId = "A2", Model = "Saw", ScanCode = "S-2", AssetManufactureID = "M2" });

            // The word is found only through the joined manufacturer's name, as ConfirmDeliveryViewModel searches.
            var join = new DBManagerService.JoinDetails(typeof(DBManufactures).Name, "AssetManufactureID", OTConstants.DBoperator.EQUALTO,
                "AssetManufactureID", new List<string> { "AssetManufactureName" }, null);
            // The lower-case word milw must match the manufacturer's name through the join, so the
            // search ignores case. No Model value contains the word.
            var found = db.SearchRecords<DBAssets>(new List<DBManagerService.JoinDetails> { join }, FormattedWhereClauseString: null,
                SearchWords: new List<string> { "milw" }, SearchColumns: new List<string> { "Model" }, ReturnTotalCount: true);

            // Item1 is the total count, returned because ReturnTotalCount is true. Item2 holds the
            // rows, with AssetManufactureName filled in from the join.
            Assert.Equal(1, found.Item1);
            Assert.Equal("A1", found.Item2.Single().AssetId);
            Assert.Equal("Milwaukee", found.Item2.Single().AssetManufactureName);

            db.Delete(found.Item2.Single());
            Assert.Equal(new[] { "A2" }, db.GetAllRecords<DBAssets>().Select(a => a.AssetId));
        }

        [Fact]
        public void SearchWordsAreLiteralNotWildcards()
        {
            CoreServices.Register();
            var db = Mvx.Resolve<IDBManagerService>();
            db.Insert(new DBAssets { AssetItemId = "I1", AssetId = "A1", Model = "50% off" });
            db.Insert(new DBAssets { AssetItemId = "I2", AssetId = "A2", Model = "500 mm" });

            // If % worked as a wildcard, 50% would also match 500 mm, so only 50% off may be
            // found.
            var found = db.SearchRecords<DBAssets>(null, FormattedWhereClauseString: null,
                SearchWords: new List<string> { "50%" }, SearchColumns: new List<string> { "Model" });

            Assert.Equal(new[] { "A1" }, found.Item2.Select(a => a.AssetId));
        }
    }
}
