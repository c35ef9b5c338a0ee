/*
 * Shapes the JSON body of an inventory check. It holds a list of scanned items, each with state,
 * scan code and quantity, and a list of query objects naming fields, an action, a column and a
 * date range. All values, quantity included, are strings.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace OnTrack
{    
    public class AssetValidationInfo
    {
        public string state { get; set; }

        public string scanCode { get; set; }

        public string quantity { get; set; }
    }

    public class QueryObject
    {
        public List<string> fieldIds { get; set; }

        public string action { get; set; }

        public string startDate { get; set; }

        public string columnName { get; set; }

        public string endDate { get; set; }

        public string columnDisplayName { get; set; }

        public List<string> fieldNames { get; set; }
    }

    public class CheckInventoryJsonRequest
    {
        public List<AssetValidationInfo> mobileReports { get; set; }

        public List<QueryObject> queryObjects { get; set; }
    }
}
