/*
 * Checks that the multicaster turns each sink call into the matching event on the AxOPOSScale it
 * wraps, with that control as sender. It also checks that values a handler writes into the event
 * arguments come back to the caller through the ref parameters.
 */
using AxOposScale_1_6_Lib;
using OposScale_1_6_Lib;
using Xunit;

namespace SelleTor.Tests
{
    [Collection("Forms")]
    public class ScaleEventTests
    {
        [Fact]
        public void EventsReachHandlersWithTheControlAsSenderAndHandlerChangesComeBack()
        {
            AxOPOSScale scale = new AxOPOSScale();
            _IOPOSScaleEvents sink = new AxOPOSScaleEventMulticaster(scale);

            // With no handler attached, the error response keeps the value passed in, 11.
            int pErrorResponse = 11;
            sink.ErrorEvent(111, 0, 1, ref pErrorResponse);
            Assert.Equal(11, pErrorResponse);

            object sender = null;
            scale.DirectIOEvent += (s, e) => { sender = s; e.pData = e.eventNumber + e.pData; e.pString += " back"; };
            scale.ErrorEvent += (s, e) => { e.pErrorResponse = e.resultCode + e.errorLocus; };
            int status = 0, data = 0;
            scale.DataEvent += (s, e) => status = e.status;
            scale.StatusUpdateEvent += (s, e) => data = e.data;

            int pData = 5;
            string pString = "sent";
            sink.DirectIOEvent(7, ref pData, ref pString);
            sink.ErrorEvent(111, 0, 1, ref pErrorResponse);
            sink.DataEvent(3);
            sink.StatusUpdateEvent(2001);

            Assert.Same(scale, sender);
            // The handlers computed these results: 7 + 5 = 12 for the data, and 111 + 1 = 112 for
            // the error response.
            Assert.Equal(12, pData);
            Assert.Equal("sent back", pString);
            Assert.Equal(112, pErrorResponse);
            Assert.Equal(3, status);
            Assert.Equal(2001, data);
        }
    }
}
