/*
 * Checks that the precompiled Serializer writes and reads the chat, stall, player and log
 * messages. Write turns a message into bytes, Read turns them back, and AssertRoundTrip compares
 * the exact type and every member. Some cases read through a base type (Response, MessagePackage)
 * to prove the right subtype comes back. Other tests check that LogData keeps a field it does not
 * declare byte for byte, that LogDataCollection's list-style calls behave as traced, and that the
 * precompiled bytes equal those a runtime-built protobuf-net model writes from the attributes.
 */
using System;
using System.IO;
using System.Linq;
using CalvoVel.ProtoData;
using CalvoVel.ProtoData.Serializers;
using ProtoBuf.Meta;
using ProtoData;
using Xunit;

namespace Tests
{
    public class ProtoDataTests
    {
        /// <summary>
        /// One instance is shared by every test, and all reads and writes below go through it
        /// except the runtime side of the last test.
        /// </summary>
        private static readonly Serializer Model = new Serializer();

        /// <summary>
        /// The model is a parameter so the last test can write the same value with a
        /// RuntimeTypeModel and with the precompiled one and compare the bytes.
        /// </summary>
        private static byte[] Write(TypeModel model, object value)
        {
            using (var stream = new MemoryStream())
            {
                model.Serialize(stream, value);
                return stream.ToArray();
            }
        }

        private static T Read<T>(byte[] data)
        {
            // Passing null asks for a new object rather than merging into an existing one, and
            // typeof(T) may be a base type, which lets callers check that the subtype is kept.
            return (T)Model.Deserialize(new MemoryStream(data), null, typeof(T));
        }

        private static void AssertRoundTrip<T>(T value)
        {
            var back = Read<T>(Write(Model, value));
            // IsType checks the exact runtime type, so a subtype that came back as its base would
            // fail here. The strict Equivalent then fails on any member that differs.
            Assert.IsType(value.GetType(), back);
            Assert.Equivalent(value, back, strict: true);
        }

        /// <summary>
        /// Every field is filled, so a field the serializer drops shows up as a mismatch. The two
        /// times differ down to the second.
        /// </summary>
        private static LogData Log(string message, int count)
        {
            return new LogData
            {
                Type = "Error", Message = message, StackTrace = "at A.B()", Platform = "Android",
                OSVersion = "14", AppVersion = "2.1", Count = count,
                FirstTime = new DateTime(2026, 3, 1, 8, 30, 0), LastTime = new DateTime(2026, 3, 2, 9, 45, 15)
            };
        }

        private static StallItem Item(ushort position, string buyer)
        {
            // Every member is set so each one's encoding is compared. The buyer varies so that
            // callers cover both a present and a null buyer.
            return new StallItem { Position = position, ItemId = 310, Quantity = 200, Price = 65000, MinLevel = 12, IsPost = true, Buyer = buyer, PostTime = 1700000000000 };
        }

        [Fact]
        public void ChatMessagesRoundTrip()
        {
            AssertRoundTrip(new LoginToChatRequest { ServiceVersion = 3, Platform = "iOS", AppVersion = "1.2.0", PlayerId = "p-1", PlayerName = "Ana", Launch = true, LastReadTimestamp = 1234567890123, Channel = "world" });
            AssertRoundTrip(new MessageToPlayerRequest { ToPlayerId = "p-2", Message = "hi" });
            AssertRoundTrip(new MessageToWorldRequest { Message = "hello all" });
            AssertRoundTrip(new VoiceToPlayerRequest { ToPlayerId = "p-2", Message = "m", VoiceName = "v1.ogg" });
            AssertRoundTrip(new VoiceToWorldRequest { Message = "m", VoiceName = "v2.ogg" });

            // The value is written as VoicePackage but read as the base MessagePackage, so the
            // IsType below proves the subtype survives.
            var voice = Read<MessagePackage>(Write(Model, new VoicePackage { FromPlayerId = "p-1", FromPlayerName = "Ana", Message = "listen", Timestamp = 99, VoiceName = "v3.ogg" }));
            var voicePackage = Assert.IsType<VoicePackage>(voice);
            Assert.Equal(("p-1", "Ana", "listen", 99L, "v3.ogg"), (voicePackage.FromPlayerId, voicePackage.FromPlayerName, voicePackage.Message, voicePackage.Timestamp, voicePackage.VoiceName));

            // ErrorCode -1 checks that a negative value survives alongside the subtype resolution
            // from Response.
            var response = Assert.IsType<ChatResponse>(Read<Response>(Write(Model, new ChatResponse { ErrorCode = -1, Timestamp = 555 })));
            Assert.Equal((-1, 555L), (response.ErrorCode, response.Timestamp));
        }

        [Fact]
        public void StallMessagesRoundTrip()
        {
            AssertRoundTrip(new EnterStallRequest { ServiceVersion = 7, Platform = "Android", AppVersion = "1.0", GuestId = "g", GuestName = "Guest", MasterId = "m", CellCount = 12, Channel = "c1" });

            // This is built by hand instead of through AssertRoundTrip because it is read back as
            // Response, not as EnterStallResponse.
            var sent = new EnterStallResponse { ErrorCode = 2, Guid = "s-1", Owner = "Bo", CellCount = 8, NeedHelp = true, PostExpiredAfterMinutes = 1440, Level = 30, Avatar = 4, CustomAvatar = "a.png" };
            sent.Items = new System.Collections.Generic.List<StallItem> { Item(1, "Cy"), Item(2, null) };
            var back = Assert.IsType<EnterStallResponse>(Read<Response>(Write(Model, sent)));
            Assert.Equivalent(sent, back, strict: true);

            AssertRoundTrip(new AddItemRequest { Position = 3, ItemId = 40, Quantity = 255, Price = 300, MinLevel = 5, IsPost = true, PostTime = 42 });
            AssertRoundTrip(new BuyItemRequest { Position = 3, Price = 300 });
            AssertRoundTrip(new DeleteItemRequest { Position = 65535 });
            AssertRoundTrip(new ResetStallRequest { Guid = "s-1" });
            AssertRoundTrip(new BuyItemResponse { ErrorCode = 1, Position = 4, ItemId = 41, Quantity = 9, Price = 1000 });
        }

        [Fact]
        public void PlayerMessagesRoundTrip()
        {
            AssertRoundTrip(new PlayerInfo { Guid = "p-1", Level = 17, Name = "Ana", IsOnline = true, Avatar = 2, CustomAvatar = "c.png", SocialId = "s", SocialPlatform = "fb" });
            AssertRoundTrip(new PlayerInfoRequest { Guids = new[] { "a", "b", "c" } });
            AssertRoundTrip(new ChangeNameRequest { PlayerName = "Bea" });
            AssertRoundTrip(new KickPlayerRequest { PlayerId = "p-9", LoginDisabled = true, ResetData = true });
            AssertRoundTrip(new KickPlayerPackage { ResetData = true });
        }

        [Fact]
        public void LogCollectionRoundTripsWhole()
        {
            var collection = new LogDataCollection();
            // A Count of int.MaxValue checks that the largest int survives inside a collection.
            collection.AddRange(new[] { Log("first", 1), Log("second", 2), Log("third", int.MaxValue) });

            var back = Read<LogDataCollection>(Write(Model, collection));

            Assert.Equal(3, back.Count());
            Assert.Equivalent(collection.Logs, back.Logs, strict: true);
        }

        [Fact]
        public void LogDataKeepsFieldsItDoesNotDeclare()
        {
            // Field 11 as a varint (tag 0x58) holding 42, unknown to LogData.
            var withUnknown = Write(Model, Log("m", 5)).Concat(new byte[] { 0x58, 42 }).ToArray();

            // Reading and then writing again must reproduce the two extra bytes at the end, so
            // LogData has to hold on to the field it does not declare.
            var rewritten = Write(Model, Read<LogData>(withUnknown));

            // Whole-byte equality also means the declared fields are written back in the same
            // order as before.
            Assert.Equal(withUnknown, rewritten);
        }

        [Fact]
        public void LogCollectionListCalls()
        {
            LogData a = Log("a", 1), b = Log("b", 2), c = Log("c", 3), d = Log("d", 4);
            var collection = new LogDataCollection();
            collection.Add(a);
            collection.Insert(0, b);
            // Traced: Add gives [a], Insert(0, b) gives [b, a], and InsertRange(1, {c, d}) gives
            // [b, c, d, a].
            collection.InsertRange(1, new[] { c, d });
            Assert.Equal(new[] { b, c, d, a }, collection.Logs);
            Assert.Same(a, collection[3]);
            // The indexer gives null past the end instead of throwing, both just past it (4) and
            // far past it (10).
            Assert.Null(collection[4]);
            Assert.Null(collection[10]);

            // On [b, c, d, a], RemoveRange(2) leaves [d, a], so it drops the first two entries.
            collection.RemoveRange(2);
            Assert.Equal(new[] { d, a }, collection.Logs);
            collection.Remove(a);
            // Remove(a) leaves [d], and RemoveAt(0) then empties the list.
            collection.RemoveAt(0);
            Assert.Equal(0, collection.Count());
            collection.Add(a);
            collection.Clear();
            // After Clear, even index 0 gives null.
            Assert.Null(collection[0]);
        }

        [Fact]
        public void PrecompiledModelWritesWhatTheAttributesDeclare()
        {
            // This model is built at run time from the attributes and is the reference the
            // precompiled Serializer must match.
            var runtime = RuntimeTypeModel.Create();
            var collection = new LogDataCollection();
            // The second LogData leaves most fields at their defaults and has an empty Message, so
            // the handling of defaults and empty strings must match too.
            collection.AddRange(new[] { Log("x", 7), new LogData { Type = "Info", Message = "" } });
            var stall = new EnterStallResponse { ErrorCode = 3, Guid = "s", Owner = "o", CellCount = 300, Items = new System.Collections.Generic.List<StallItem> { Item(1, "b"), Item(2, null) }, PostExpiredAfterMinutes = 60 };
            object[] messages =
            {
                new VoicePackage { FromPlayerId = "p", FromPlayerName = "n", Message = "m", Timestamp = 8, VoiceName = "v" },
                new LoginToChatRequest { ServiceVersion = 1, Platform = "p", PlayerId = "i", LastReadTimestamp = -5 },
                stall,
                new PlayerInfo { Guid = "g", Level = 3, Name = "n", Avatar = -1 },
                collection,
            };

            foreach (var message in messages)
            {
                // The bytes must be identical, not just equivalent when read back. The runtime
                // model's output is the expected value.
                Assert.Equal(Write(runtime, message), Write(Model, message));
            }
        }
    }
}
