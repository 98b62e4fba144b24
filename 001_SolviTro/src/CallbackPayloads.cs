/*
 * Plain data holders with no logic: each pairs a hasException flag and its nullable exception with
 * result fields that stay null until assigned. The flag and the exception are set independently,
 * so a reader should check both.
 */
using System;
using Newtonsoft.Json.Linq;
namespace SolviTro {
    public class initOTSDKDataCallbackPayload {
        public bool hasException { get; set; }
        public Exception? exception { get; set; }
        public JObject? serverData { get; set; }
        public JArray? groupsDataForUIBinding { get; set; }
        public bool shouldShowBanner { get; set; }
        public JObject? vendorList { get; set; }
	}
    public class VendorListCallbackPayload {
        public bool hasException { get; set; }
        public Exception? exception { get; set; }
        public bool hasIAB2Purposes { get; set; }
        public JObject? vendorList { get; set; }
	}
    public class UploadToCMPCallbackPayload {
        public bool hasException { get; set; }
        public Exception? exception { get; set; }
        public JObject? serverResponse { get; set; }
	}
}
