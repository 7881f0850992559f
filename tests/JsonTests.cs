/*
 * Checks the JSON-facing types against input parsed by LitJson. Advice.Update must copy server
 * advice, Config's connection-type constants must parse as arrays, Message must expose id as its
 * "id" key, and NotificationMessage must keep the JsonData it was given.
 */
using System;
using System.Linq;
using LitJson;
using Xunit;

namespace Faye.Tests
{
    public class JsonTests
    {
        [Fact]
        public void AdviceUpdateTakesServerAdvice()
        {
            var advice = new Advice();
            advice.Update(JsonMapper.ToObject("{\"reconnect\":\"handshake\",\"interval\":500,\"timeout\":30000}"));

            Assert.Equal(Advice.Reconnect.handshake, advice.reconnect);
            Assert.Equal(500, advice.interval);
            Assert.Equal(30000, advice.timeout);
        }

        [Fact]
        public void AdviceKeepsAbsentKeysAndRejectsUnknownReconnect()
        {
            var advice = new Advice();
            advice.Update(JsonMapper.ToObject("{\"reconnect\":\"none\",\"timeout\":100}"));
            // The second update carries only interval, so reconnect and timeout from the first
            // update are expected to survive: a key absent from the advice leaves its field
            // unchanged.
            advice.Update(JsonMapper.ToObject("{\"interval\":20}"));

            Assert.Equal(Advice.Reconnect.none, advice.reconnect);
            Assert.Equal(20, advice.interval);
            Assert.Equal(100, advice.timeout);
            // "Retry" matches no Reconnect value because of its capital R, so Update is expected
            // to throw ArgumentException.
            Assert.Throws<ArgumentException>(() => advice.Update(JsonMapper.ToObject("{\"reconnect\":\"Retry\"}")));
        }

        [Fact]
        public void ConfigConnectionTypesAreJsonArrays()
        {
            var types = JsonMapper.ToObject(Config.CONNECTION_TYPES);
            var mandatory = JsonMapper.ToObject(Config.MANDATORY_CONNECTION_TYPES);

            Assert.True(types.IsArray);
            Assert.True(mandatory.IsArray);
            var names = types.Cast<JsonData>().Select(t => (string)t).ToList();
            // Every mandatory connection type must also appear in the full list, compared by
            // string value.
            Assert.All(mandatory.Cast<JsonData>(), m => Assert.Contains((string)m, names));
        }

        [Fact]
        public void MessageIdIsItsIdKey()
        {
            var message = new Message();
            message.id = "42";

            Assert.Equal("42", (string)message["id"]);
            Assert.Equal("{\"id\":\"42\"}", message.ToJson());
        }

        [Fact]
        public void NotificationMessageShowsLaterEdits()
        {
            var data = JsonMapper.ToObject("{\"channel\":\"/meta/connect\"}");
            var notification = new NotificationMessage(data);
            // This edit is made after construction, so it shows through notification.message only
            // if the constructor keeps this same JsonData instance.
            data["channel"] = "/chat";

            Assert.Equal("/chat", (string)notification.message["channel"]);
        }
    }
}
