/*
 * Fetches the purchase currency list from the API service and stores it in the local database. The
 * success handler is attached before the request is processed. It parses the JSON, copies
 * last-used times from recently used stored currencies onto matching incoming ones, then inserts
 * the whole list. DBCurrency is the stored row, keyed by currency code.
 */
using MvvmCross.Platform;
using Newtonsoft.Json;
using OnTrack.DataAccessLayer;
using OnTrack.Model.BackgroundJobsLayer;
using OnTrack.ServiceAccessLayer;
using OnTrack.ServiceLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft;
using Newtonsoft.Json.Linq;

namespace OnTrack
{
    public class OTCurrencyJob : OTJob
    {
        public override string GetName()
        {
            return GetType().Name;
        }

        public async override Task DoJob()
        {
            try
            {

                var reqCurrency = new CurrencyRequest();
                // The handler reads response.result.purchaseCurrencyVOs; nothing is written when
                // result or the list is missing, or when the list is empty.
                reqCurrency.SuccessRequest += (obj, arg) =>
                {
                    dynamic data = JsonConvert.DeserializeObject<object>(arg.Response);
                    dynamic result = data["response"]["result"];

                    if (result != null)
                    {
                        dynamic currencyItems = result["purchaseCurrencyVOs"];

                        if (currencyItems != null)
                        {
                            List<DBCurrency> currencies = JsonConvert.DeserializeObject<List<DBCurrency>>(currencyItems.ToString());

                            if(currencies.Count > 0)
                            {

                                IDBManagerService _dbManager = Mvx.Resolve<IDBManagerService>();

                                List<DBCurrency> _tempLst = _dbManager.GetRecentRecords<DBCurrency>(4, null);

                                // Each recent record's LastUsedTime is copied onto the incoming
                                // currency with the same code, so the inserted list keeps those
                                // times; codes absent from the response are skipped.
                                foreach (DBCurrency _dbItem in _tempLst)
                                {
                                    DBCurrency tempDB = currencies.Where(t => t.purchaseCurrencyCode == _dbItem.purchaseCurrencyCode).FirstOrDefault();
                                    if (tempDB != null)
                                    {
                                        tempDB.LastUsedTime = _dbItem.LastUsedTime;
                                    }
                                }

                                _dbManager.InsertAll(currencies);
                            }
                        }

                    }
                };

                // Awaiting processing sends the request; the handler above runs only when it
                // raises SuccessRequest.
                await Mvx.Resolve<IAPIManagerService>().ProcessRequest(reqCurrency);
            }
            catch (Exception ex)
            {

            }
        }
    }

    public class DBCurrency : DataLayer.DBRecentModel
    {
        public string purchaseCurrencyName { get; set; }

        /// <summary>
        /// The code is the row identity and the same field used to match recent records.
        /// </summary>
        [SQLite.Net.Attributes.PrimaryKey]
        public string purchaseCurrencyCode { get; set; }

        public override string ToString()
        {
            return purchaseCurrencyCode;
        }
    }
}
