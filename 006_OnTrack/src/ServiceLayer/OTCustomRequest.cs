/*
 * Builds the HTTP requests sent to the REST backend and routes their responses back to callers
 * through events. The BaseRequest constructor runs before each subclass constructor body. It
 * captures the job session id, base URL and bearer token, and resolves the device services, so
 * subclass constructors can use BaseUrl and appIDGen straight away. The GET, POST and PUT bases
 * set Method. Concrete requests then set ServerUrl, ContentType and, for POST or PUT,
 * JsonRequestBody. GET requests instead carry their JSON payload as an escaped jsonRequest query
 * value. A caller turns a request into an HttpRequestMessage with GetHttpRequestMessage, then
 * passes the reply to OnRequestsuccess or OnRequestFailed, which raise SuccessRequest or
 * FailedRequest.
 */
using System;
using System.Net;
using System.Net.Http;
using OnTrack.Code.Utility;
using MvvmCross.Platform;
using System.IO;
using System.Net.Http.Headers;
using MvvmCross.Plugins.File;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Linq;
using Plugin.CirrusAuthenticator;
using OnTrack.Utility;

namespace OnTrack.ServiceLayer
{
    /// <summary>
    /// Payload serialized into the jsonRequest query value of the delta call. With no JsonProperty
    /// attributes, the property names are sent exactly as written.
    /// </summary>
    public class Acknowledgement
    {
        public string imeiNumber { get; set; }

        public string apiName { get; set; }
    }
    /// <summary>
    /// PUT to the asset manage endpoint. GetHttpRequestMessage later reads TransactionId back out
    /// of the body built here to fill the transactionId header.
    /// </summary>
    public class AddAssetRequest : BasePutRequest
    {
        public AddAssetRequest(OnTrack.DataLayer.AssetHolder addAsset)
        {
            var jsonRequest = JsonConvert.SerializeObject(addAsset);
            // Replaces each JSON null value in the serialized JSON with an empty
            // string literal, so null fields are sent as empty strings.
            var jsonToken = JsonConvert.DeserializeObject<JObject>(jsonRequest, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
            // DateParseHandling.None keeps date-like strings as plain strings, so re-serializing
            // does not reformat them. For example, {"a":null,"b":{"c":null}} becomes
            // {"a":"","b":{"c":""}}.
            foreach (var nullValue in jsonToken.DescendantsAndSelf().OfType<JValue>().Where(v => v.Type == JTokenType.Null).ToList())
            {
                nullValue.Value = string.Empty;
            }
            jsonRequest = jsonToken.ToString(Formatting.None);
            JsonRequestBody = jsonRequest;
            // A non-blank value here replaces the default MOBILEREADER_ clientVersion header.
            CustomClientVersion = addAsset.CustomClientVersion;
            ServerUrl = BaseUrl.AppendPath("/assets/").AppendPath(OTConfiguration.VERSION).AppendPath("/manage");
            ContentType = "application/json";
        }
    }
    /// <summary>
    /// GET for all asset categories; the override only delegates to the base builder.
    /// </summary>
    public class AssetCategoryRequest : BaseGetRequest
    {
        public AssetCategoryRequest()
        {
            ServerUrl = BaseUrl.AppendPath("/assets/").AppendPath(OTConfiguration.VERSION).AppendPath("/categories/getall");
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }

    /// <summary>
    /// GET for category ownership types; the override only delegates to the base builder.
    /// </summary>
    public class AssetCategoryTypeRequest : BaseGetRequest
    {
        public AssetCategoryTypeRequest()
        {
            ServerUrl = BaseUrl.AppendPath("/assets/").AppendPath(OTConfiguration.VERSION).AppendPath("/categories/ownership/getall");
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }

    /// <summary>
    /// Query payload for asset lookup; SearchForModules is serialized under the name
    /// searchForModules.
    /// </summary>
    public class AssetsLookup
    {
        public List<string> lookup { get; set; }
        [JsonProperty("searchForModules")]
        public List<string> SearchForModules = new List<string>();

    }

    public class AssetsLookupRequest : BaseGetRequest
    {
        public AssetsLookupRequest(List<string> Lookupcodes,bool searchInAsset=false, bool searchInLocation=false)
        {
            // The two flags are turned into the module list by OTConstants.GetSerachModules. The
            // whole object is then URI-escaped and appended as the jsonRequest query value.
            var jsonRequest = JsonConvert.SerializeObject(new AssetsLookup { lookup = Lookupcodes, SearchForModules = OTConstants.GetSerachModules(searchInAsset, searchInLocation) });
            ServerUrl = BaseUrl.AppendPath("/mobile/").AppendPath(OTConfiguration.VERSION).AppendPath("/assets/lookup?jsonRequest=").AppendPath(Uri.EscapeDataString(jsonRequest), '=');
            ContentType = "application/json";
        }
    }

    /// <summary>
    /// Method Get means GetHttpRequestMessage attaches no body, so GET subclasses pass their data
    /// in the URL.
    /// </summary>
    public class BaseGetRequest : BaseRequest
    {
        public BaseGetRequest() : base()
        {
            Method = HttpMethod.Get;

        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }


    /// <summary>
    /// Method Post makes GetHttpRequestMessage send JsonRequestBody as the content.
    /// </summary>
    public class BasePostRequest : BaseRequest
    {
        public BasePostRequest() : base()
        {
            Method = HttpMethod.Post;

        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }


    /// <summary>
    /// Method Put makes GetHttpRequestMessage send JsonRequestBody as the content.
    /// </summary>
    public class BasePutRequest : BaseRequest
    {
        public BasePutRequest() : base()
        {
            Method = HttpMethod.Put;

        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }

    /// <summary>
    /// Shared state and behaviour for every request. It holds the URL, token and body, builds the
    /// HTTP message with common headers, and reads the response envelope to decide which event to
    /// raise.
    /// </summary>
    public abstract class BaseRequest
    {
        /// <summary>
        /// Raised with the raw response text or bytes when the reply is treated as successful.
        /// </summary>
        public event EventHandler<SuccessResponseEventArg> SuccessRequest;
        /// <summary>
        /// Raised with the server err_code or the error text passed to OnRequestFailed.
        /// </summary>
        public event EventHandler<ErrorResponseEventArg> FailedRequest;
        public string BaseUrl { get; set; }
        public string ServerUrl { get; set; }
        public string AuthorizationValue { get; set; }
        public byte[] RequestBody { get; set; }
        public string ContentType { get; set; }
        public string JsonRequestBody { get; set; }
        public HttpMethod Method { get; set; }
        public OnTrack.DataLayer.DBModel DBModal { get; set; }
        public OnTrack.Code.Utility.IDeviceInfo appIDGen { get; set; }
        public string Locale { get; set; }
        public string Offset { get; set; }
        public string Timezone { get; set; }
        public bool IsImageReq { get; set; }
        public IDeviceManager deviceManager { get; set; }

        public string CustomClientVersion { get; set; }

        /// <summary>
        /// Set to true by the constructor; when false, GetHttpRequestMessage adds no headers at
        /// all.
        /// </summary>
        public bool AddHeaders { get; set; }

        private long JobSessionID { get; set; }  // used to determine if the API call is interrupted by app killed abruptly
        private OTConstants.APIRequestPriority _priority = OTConstants.APIRequestPriority.Normal;
        /// <summary>
        /// Returned by ApiTimeOut, which has no setter, so a subclass changes it by overriding the
        /// property.
        /// </summary>
        private int _timeOut = 30;
        private OTConstants.APIExecutionMode _executionMode = OTConstants.APIExecutionMode.Multiple;
        private string _distinctionCriteria = string.Empty;
        private int _value = 500;

        /// <summary>
        /// Mvx.Resolve needs IDeviceInfo and IDeviceManager to be registered before any request is
        /// created. JsonRequestBody starts empty, so a GET never sends null content.
        /// </summary>
        public BaseRequest()
        {
            JobSessionID = App.BackgroundJobSessionID;
            BaseUrl = OTUtilities.GetCirrusBaseURL();
            UpdateAccessToken();
            AddHeaders = true;
            JsonRequestBody = string.Empty;
            OnTrack.Code.Utility.IDeviceInfo iGen = Mvx.Resolve<OnTrack.Code.Utility.IDeviceInfo>();
            appIDGen = iGen;
            deviceManager = Mvx.Resolve<IDeviceManager>();
        }

        /// <summary>
        /// The header value is read when the message is built, so calling this again just before
        /// GetHttpRequestMessage picks up a refreshed token. If reading the token throws,
        /// AuthorizationValue keeps its previous value.
        /// </summary>
        public void UpdateAccessToken()
        {
            try
            {
                this.AuthorizationValue = "Bearer " + CirrusAuthenticator.CirrusAccessToken;
            }
            catch (Exception)
            {
                //Since we are using static member for access token, we are not checking for null reference exception now.
            }
        }

        /// <summary>
        /// Creates the message for Method and ServerUrl and, when AddHeaders is set, adds the auth,
        /// app, device, locale, time zone, client version, sync time and transaction headers.
        /// Content is attached only for non-GET methods.
        /// </summary>
        public virtual HttpRequestMessage GetHttpRequestMessage()
        {
            var message = new HttpRequestMessage(Method, ServerUrl);
            if (AddHeaders)
            {
                message.Headers.Add("Authorization", this.AuthorizationValue);
                message.Headers.Add("Accept", "application/json");
                message.Headers.Add("appId", OTConfiguration.APPID);
                message.Headers.Add("imeiNumber", appIDGen.DeviceId);
                message.Headers.Add("locale", deviceManager.GetLocaleString());
                message.Headers.Add("offset", deviceManager.GetTimeZoneOffset());
                message.Headers.Add("timezone", deviceManager.GetTimeZoneName());
                if (string.IsNullOrWhiteSpace(CustomClientVersion))
                {
                    message.Headers.Add("clientVersion", "MOBILEREADER_" + OTUtilities.AppVersion);
                }
                else
                {
                    message.Headers.Add("clientVersion", CustomClientVersion);
                }
                // Current UTC time in milliseconds, sent as a decimal string.
                long syncTime = DateTimeHelper.UTCTimeStampMilliseconds();
                message.Headers.Add("syncTime", Convert.ToString(syncTime));
                // The default transaction id is the current UTC tick count. For add-asset,
                // transfer and confirm-delivery requests with a non-blank body, it is replaced by
                // the TransactionId stored in that body.
                var transId = DateTime.UtcNow.Ticks.ToString();
                if (this is AddAssetRequest)
                {
                    var addAssetRequest = this as AddAssetRequest;
                    if (!string.IsNullOrWhiteSpace(addAssetRequest.JsonRequestBody))
                    {
                        // The body was serialized from an AssetHolder with nulls turned into empty
                        // strings, so it deserializes back into the same type.
                        transId = JsonConvert.DeserializeObject<DataLayer.AssetHolder>(addAssetRequest.JsonRequestBody).TransactionId;
                    }
                }
                else if (this is TransferRequest)
                {
                    var transferRequest = this as TransferRequest;
                    if (!string.IsNullOrWhiteSpace(transferRequest.JsonRequestBody))
                    {
                        // TransferRequest bodies are passed in as raw JSON, so they must
                        // deserialize as a TransferHolder here or building the message throws.
                        transId = JsonConvert.DeserializeObject<TransferHolder>(transferRequest.JsonRequestBody).TransactionId;
                    }
                   
                }
                else if (this is ConfirmDeliveryRequest)
                {
                    var confirmDeliveryRequest = this as ConfirmDeliveryRequest;
                    if (!string.IsNullOrWhiteSpace(confirmDeliveryRequest.JsonRequestBody))
                    {
                        transId = JsonConvert.DeserializeObject<ViewModel.DataModels.ConfirmDeliveryHolder>(confirmDeliveryRequest.JsonRequestBody).TransactionId;
                    }
                    
                }
                message.Headers.Add("transactionId", transId); 
            }

            // GET payloads already sit in the URL. Other methods send JsonRequestBody as UTF-8
            // text, with ContentType as the media type.
            if (Method != HttpMethod.Get)
            {
                message.Content = new StringContent(JsonRequestBody, System.Text.Encoding.UTF8, ContentType);
            }

            return message;
        }

        /// <summary>
        /// True once App.BackgroundJobSessionID differs from the value captured when this request
        /// was constructed.
        /// </summary>
        public bool IsInterrupted
        {
            get
            {
                if (JobSessionID != App.BackgroundJobSessionID)
                    return true;
                return false;
            }
        }

        /// <summary>
        /// Responsible for checking the response's error codes
        /// </summary>
        /// <param name="Response">Response typecast into string format</param>
        public virtual void OnRequestsuccess(string Response)
        {
            if (SuccessRequest != null)
            {
                if (string.IsNullOrEmpty(Response))
                {
                    SuccessRequest?.Invoke(this, new SuccessResponseEventArg { Response = Response });
                    return;
                }

                if (!IsImageReq)
                {
                    // Parsed as dynamic so the response field can be read without a fixed response
                    // type.
                    dynamic jsonResponse = JsonConvert.DeserializeObject<object>(Response);

                    JObject deserObject = jsonResponse["response"];
                    if (deserObject != null)
                    {
                        if (deserObject["stat"].ToString() == "SUCCESS")
                        {
                            SuccessRequest?.Invoke(this, new SuccessResponseEventArg { Response = Response });
                        }
                        else if (deserObject["stat"].ToString() == "FAIL")
                        {
                            var response = deserObject["err_code"].ToString();
                            // These five codes run GetDBMigration, raise the failure event so
                            // handlers see the code, and then call LogoutApp with the code, in
                            // that order.
                            if (response == "CIR554" || response == "CIR753" || response == "CIR759" || response == "CIR812" || response == "CIR610")
                            {
                                var dm = Mvx.Resolve<OnTrack.DataAccessLayer.IDBManagerService>();
                                dm.GetDBMigration();
                                FailedRequest?.Invoke(this, new ErrorResponseEventArg { ErrorData = response });
                                OTUtilities.LogoutApp(this, true, response);
                            }
                            else
                            {
                                FailedRequest?.Invoke(this, new ErrorResponseEventArg { ErrorData = response });
                            }
                        }
                    }
                    else
                    {
                        SuccessRequest?.Invoke(this, new SuccessResponseEventArg { Response = Response });
                        return;
                    }
                }
                else
                {
                    SuccessRequest?.Invoke(this, new SuccessResponseEventArg { Response = Response });
                }               

            }

        }

        /// <param name="Response">Byte type response</param>
        public virtual void OnRequestsuccess(byte[] Response)
        {
            if (SuccessRequest != null)
            {
                SuccessRequest(this, new SuccessResponseEventArg { ResponseBytes = Response });
            }
        }

        /// <summary>
        /// Passes the error text through unchanged as ErrorData, if a handler is attached.
        /// </summary>
        public virtual void OnRequestFailed(string errorResponse)
        {
            if (FailedRequest != null)
            {
                FailedRequest(this, new ErrorResponseEventArg { ErrorData = errorResponse });
            }
        }

        /// <summary>
        /// Defaults to Normal; virtual so subclasses can fix their own priority.
        /// </summary>
        public virtual OTConstants.APIRequestPriority Priority
        {
            get
            {
                return _priority;
            }
            set
            {
                _priority = value;
            }
        }

        /// <summary>
        /// Read-only; 30 unless a subclass overrides it.
        /// </summary>
        public virtual int ApiTimeOut
        {
            get
            {
                return _timeOut;
            }
        }

        /// <summary>
        /// Defaults to Multiple; virtual so a subclass can return a different mode.
        /// </summary>
        public virtual OTConstants.APIExecutionMode ExecutionMode
        {
            get
            {
                return _executionMode;
            }
            set
            {
                _executionMode = value;
            }
        }
        /// <summary>
        /// Defaults to an empty string; virtual so a subclass can supply its own criteria.
        /// </summary>
        public virtual string DistinctionCriteria
        {
            get
            {
                return _distinctionCriteria;
            }
            set
            {
                _distinctionCriteria = value;
            }
        }

        /// <summary>
        /// Defaults to 500; virtual so a subclass can supply its own value.
        /// </summary>
        public virtual int Value
        {
            get
            {
                return _value;
            }
            set
            {
                _value = value;
            }
        }

    }


    /// <summary>
    /// appIDGen is already resolved here because the base constructor has run. The device id and
    /// the fixed name commodities are sent as the escaped jsonRequest query value.
    /// </summary>
    public class CommoditiesDeltaRequest : BaseGetRequest
    {
        public CommoditiesDeltaRequest()
        {
            var jsonRequest = JsonConvert.SerializeObject(new Acknowledgement { imeiNumber = appIDGen.DeviceId, apiName = "commodities" });
            ServerUrl = this.BaseUrl.AppendPath("/mobile/").AppendPath(OTConfiguration.VERSION).AppendPath("/delta/commodities?jsonRequest=").AppendPath(Uri.EscapeDataString(jsonRequest), '=');
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }

    /// <summary>
    /// Single-field payload carrying the device id for the notification query.
    /// </summary>
    public class DeviceInfo
    {
        public string imeiNumber { get; set; }
    }

    /// <summary>
    /// Query payload for the duplicate check; every field, hasBle included, is sent as a string.
    /// </summary>
    public class DuplicateAsset
    {
        public string hasBle { get; set; }

        public string assetType { get; set; }

        public string alternateCode { get; set; }

        public string scanCode { get; set; }

        public string assetId { get; set; }
        public DuplicateAsset()
        {
        }
    }

    /// <summary>
    /// All five arguments are copied into DuplicateAsset, serialized, escaped and sent as the
    /// jsonRequest query value of a GET.
    /// </summary>
    public class DuplicateAssetRequest : BaseGetRequest
    {
        public DuplicateAssetRequest(string _hasBleValue, string _assetTypeValue, string _scanCode, string _alternateCode, string _assetId)
        {
            var jsonRequest = JsonConvert.SerializeObject(
                new DuplicateAsset { hasBle = _hasBleValue, assetType = _assetTypeValue, scanCode = _scanCode, alternateCode = _alternateCode, assetId = _assetId }
                );
            ServerUrl = this.BaseUrl.AppendPath("/assets/").AppendPath(OTConfiguration.VERSION).AppendPath("/check/duplicate?jsonRequest=").AppendPath(Uri.EscapeDataString(jsonRequest), '=');
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }

    /// <summary>
    /// Holds the device id and login name for an employee lookup.
    /// </summary>
    public class GetEmployeeInfo
    {
        public string imeiNumber { get; set; }

        public string loginName { get; set; }
    }


    public class EmployeeInfoRequest : BaseGetRequest
    {
        public EmployeeInfoRequest(string aLoginId)
        {
            var requestObject = new GetEmployeeInfo();
            requestObject.imeiNumber = appIDGen.DeviceId;
            requestObject.loginName = aLoginId;
            // Only aLoginId reaches the request, as a path segment followed by a trailing slash;
            // requestObject is not sent.
            ServerUrl = this.BaseUrl.AppendPath("/employees/").AppendPath(OTConfiguration.VERSION).AppendPath("/username/").AppendPath(aLoginId, '/') + "/" ;
            ContentType = "application/json";
        }
        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }

    /// <summary>
    /// POST whose body is the tag status object serialized as is. Its URL uses a fixed 1.0 segment
    /// instead of OTConfiguration.VERSION.
    /// </summary>
    public class BLETagStatusRequest : BasePostRequest
    {
        public BLETagStatusRequest(OnTrack.DataLayer.DBBLETagStatus objBLETagStatus)
        {
            var jsonRequest = JsonConvert.SerializeObject(
                objBLETagStatus
                );
            JsonRequestBody = jsonRequest;
            ContentType = "application/json";
            ServerUrl = BaseUrl.AppendPath("/activetracking/1.0/tag/status/change");
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }
    /// <summary>
    /// Carries either a server err_code or the raw error text given to OnRequestFailed.
    /// </summary>
    public class ErrorResponseEventArg : EventArgs
    {
        public string ErrorData { get; set; }
    }

    /// <summary>
    /// Uploads a stored JPEG as multipart form data. Its GetHttpRequestMessage replaces the base
    /// builder entirely.
    /// </summary>
    public class ImageUploadRequest : BasePostRequest
    {
        StreamContent imageStreamContent;
        string imgFileName;
        public ImageUploadRequest(string fileName)
        {
            imgFileName = fileName;
            // The file name is sent as the fileDesc query value, followed by sendJSON=Y.
            ServerUrl = BaseUrl.AppendPath("/attachments/").AppendPath(OTConfiguration.VERSION).AppendPath("/uploadFile?fileType=jpeg&fileDesc=").AppendPath(fileName, '=').AppendPath("&sendJSON=Y", '&');
            ContentType = "multipart/form-data; boundary=Boundary++++++";
        }

        /// <summary>
        /// Opens the image from the Images folder each time it is called and throws if the file is
        /// absent. It adds only the auth, accept, appId, device and default clientVersion headers,
        /// with no transaction or time zone headers, and sends the file under the form field file.
        /// </summary>
        public override HttpRequestMessage GetHttpRequestMessage()
        {
            var mv = Mvx.Resolve<IMvxFileStore>();
            mv.EnsureFolderExists("Images");
            var path = mv.PathCombine("Images", imgFileName);
            if (!mv.Exists(path))
            {
                throw new Exception("File not found");
            }

            var inputStream = mv.OpenRead(path);
            imageStreamContent = new StreamContent(inputStream);

            var message = new HttpRequestMessage(Method, ServerUrl);
            message.Headers.Add("Authorization", this.AuthorizationValue);
            message.Headers.Add("Accept", "application/json");
            message.Headers.Add("appId", OTConfiguration.APPID);
            message.Headers.Add("imeiNumber", appIDGen.DeviceId);
            message.Headers.Add("clientVersion", "MOBILEREADER_" + OTUtilities.AppVersion);
            var content = new MultipartFormDataContent();
            content.Add(imageStreamContent, "file", imgFileName);
            message.Content = content;
            return message;

        }
    }

    /// <summary>
    /// GET for pending notifications; the device id travels as the escaped jsonRequest query value.
    /// </summary>
    public class NotificationsRequest : BaseGetRequest
    {
        public NotificationsRequest()
        {
            var jsonRequest = JsonConvert.SerializeObject(new DeviceInfo { imeiNumber = appIDGen.DeviceId });
            ServerUrl = BaseUrl.AppendPath("/mobile/").AppendPath(OTConfiguration.VERSION).AppendPath("/get/notification?jsonRequest=").AppendPath(Uri.EscapeDataString(jsonRequest), '=');
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }

    /// <summary>
    /// Only one member is set per event: Response by the string overload, ResponseBytes by the byte
    /// overload.
    /// </summary>
    public class SuccessResponseEventArg : EventArgs
    {
        public string Response { get; set; }

        public byte[] ResponseBytes { get; set; }
    }

    /// <summary>
    /// Body for the template search; lookUp holds the search words and length the requested count.
    /// </summary>
    public class TemplateLookup
    {
        public List<string> lookUp { get; set; }

        public int length { get; set; }
    }
    public class TemplateLookupRequest : BasePostRequest
    {
        /// <summary>
        /// The input is split on spaces by OTUtilities.ValidSplit, and length is fixed at 250
        /// before the object is serialized as the POST body.
        /// </summary>
        public TemplateLookupRequest(string data)
        {
            var sendLookup = new TemplateLookup();
            sendLookup.lookUp = OTUtilities.ValidSplit(data, new[] { ' ' });
            sendLookup.length = 250;
            JsonRequestBody = JsonConvert.SerializeObject(sendLookup);
            ServerUrl = BaseUrl.AppendPath("/search/").AppendPath(OTConfiguration.VERSION).AppendPath("/asset/template");
            ContentType = "application/json";
        }

        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }

    /// <summary>
    /// PUT that sends the caller's JSON unchanged. Because the header builder parses it as a
    /// TransferHolder, it must contain a TransactionId.
    /// </summary>
    public class TransferRequest : BasePutRequest
    {

        public TransferRequest(string JsonData)
        {
            JsonRequestBody = JsonData;
            ServerUrl = this.BaseUrl.AppendPath("/mobile/").AppendPath(OTConfiguration.VERSION).AppendPath("/transfer");
            ContentType = "application/json";
        }
        public override HttpRequestMessage GetHttpRequestMessage()
        {
            return base.GetHttpRequestMessage();
        }
    }
    /// <summary>
    /// Plain payload pairing a serial number and material id with a length.
    /// </summary>
    public class SerialNumberFetch
    {
        public string serialNumber { get; set; }

        public string materialId { get; set; }

        public int length { get; set; }
    }
}
