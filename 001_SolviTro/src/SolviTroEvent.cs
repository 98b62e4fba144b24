/*
 * SolviTroEventArgs carries one name from the EventNamesEnum nested in SolviTroEvent, an optional
 * JObject of properties, and an exception flag with its nullable exception; SolviTroEvent holds
 * nothing but that enum.
 */
using System;
using Newtonsoft.Json.Linq;
namespace SolviTro {
    public class SolviTroEvent {
        public enum EventNamesEnum {
            consentProfile_newValuesAvailable,
            cmp_TCFV2StringAvail,
            cmp_vendorListDataAvail,
            cmp_gotErrorButWillRetry,
            cmp_unrecoverableError,
            cmp_uploadReceiptAvail
		}
	}
    public class SolviTroEventArgs : EventArgs {
        public SolviTroEvent.EventNamesEnum eventName { get; set; }
        public JObject? eventPropertybag { get; set; }
        public bool hasException { get; set; }
        public Exception? exception { get; set; }
	}
}
