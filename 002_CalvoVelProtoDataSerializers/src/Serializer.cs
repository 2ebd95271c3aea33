/*
 * Converts the message classes listed in knownTypes to and from the protocol buffers wire format,
 * using protobuf-net's ProtoWriter and ProtoReader with no reflection at run time. The base
 * TypeModel asks GetKeyImpl for a type's integer key, then calls Serialize or Deserialize with
 * that key, and each of those switches to one typed Write or Read overload per class. The three
 * response subclasses share the Response key and VoicePackage shares the MessagePackage key, so
 * the base writer nests a subclass's own members in a wrapper field (500, 1000 or 1500) and the
 * base reader swaps in the matching subclass instance when it meets that field. Each reader
 * creates its instance at the first field it sees and returns a default instance for an empty
 * message. Only the two log readers keep unknown fields as extension data; every other reader
 * skips them.
 */
#pragma warning disable CS1591, CS0612
namespace CalvoVel.ProtoData.Serializers
{
    /// <summary>
    /// Extends TypeModel so protobuf-net routes each listed class through the key lookup and the
    /// two dispatch switches at the end. All per-class logic is in static Write and Read overloads,
    /// chosen by the compile-time type of their first argument.
    /// </summary>
    public sealed class Serializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Maps each handled type to the key that Serialize and Deserialize switch on. The lookup
        /// uses the exact type, so a class derived from a listed one gets no key unless it has its
        /// own entry. The static constructor fills it once and nothing else in this class changes
        /// it.
        /// </summary>
        private static readonly System.Collections.Generic.Dictionary<System.Type, int> knownTypes
            = new System.Collections.Generic.Dictionary<System.Type, int>(24);
        /// <summary>
        /// Runs once, before the class is first used. Dictionary.Add throws on a duplicate type, so
        /// each type may appear only once, although several types may share one key.
        /// </summary>
        static Serializer()
        {
            // The three response subclasses map to key 6, the Response writer. For example, a
            // ChatResponse resolves to 6, Serialize calls Write(Response), which sees the
            // subclass, writes its Timestamp inside wrapper field 500, and then writes ErrorCode
            // as field 1 at the outer level.
            knownTypes.Add(typeof(global::ProtoData.ChatResponse), 6);
            knownTypes.Add(typeof(global::ProtoData.EnterStallResponse), 6);
            knownTypes.Add(typeof(global::ProtoData.BuyItemResponse), 6);
            // VoicePackage maps to 16 in the same way, so the MessagePackage writer emits it
            // inside wrapper field 500, followed by the four base fields.
            knownTypes.Add(typeof(global::ProtoData.VoicePackage), 16);
            // From here on, each key is the switch case that handles exactly this type.
            knownTypes.Add(typeof(global::CalvoVel.ProtoData.LogData), 4);
            knownTypes.Add(typeof(global::CalvoVel.ProtoData.LogDataCollection), 5);
            knownTypes.Add(typeof(global::ProtoData.Response), 6);
            knownTypes.Add(typeof(global::ProtoData.ChangeNameRequest), 7);
            knownTypes.Add(typeof(global::ProtoData.KickPlayerRequest), 8);
            knownTypes.Add(typeof(global::ProtoData.LoginToChatRequest), 9);
            knownTypes.Add(typeof(global::ProtoData.MessageToPlayerRequest), 10);
            knownTypes.Add(typeof(global::ProtoData.MessageToWorldRequest), 11);
            knownTypes.Add(typeof(global::ProtoData.VoiceToPlayerRequest), 12);
            knownTypes.Add(typeof(global::ProtoData.VoiceToWorldRequest), 13);
            knownTypes.Add(typeof(global::ProtoData.PlayerInfoRequest), 14);
            knownTypes.Add(typeof(global::ProtoData.KickPlayerPackage), 15);
            knownTypes.Add(typeof(global::ProtoData.MessagePackage), 16);
            knownTypes.Add(typeof(global::ProtoData.PlayerInfo), 17);
            knownTypes.Add(typeof(global::ProtoData.AddItemRequest), 18);
            knownTypes.Add(typeof(global::ProtoData.BuyItemRequest), 19);
            knownTypes.Add(typeof(global::ProtoData.DeleteItemRequest), 20);
            knownTypes.Add(typeof(global::ProtoData.EnterStallRequest), 21);
            knownTypes.Add(typeof(global::ProtoData.ResetStallRequest), 22);
            knownTypes.Add(typeof(global::ProtoData.StallItem), 23);
        }

        /// <summary>
        /// Writes the LogData members in ascending field-number order. Null strings are left out,
        /// and StackTrace and OSVersion are also left out when they are empty. The two DateTime
        /// members and Count are written even at their default values, so a Count of 0 still
        /// appears on the wire. This method writes no field 4.
        /// </summary>
        private static void Write(global::CalvoVel.ProtoData.LogData obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only an object whose runtime type is exactly LogData. ThrowUnexpectedSubtype
            // raises an error for a derived type, because no subtype field is defined for one.
            if ((((object)obj).GetType() != typeof(global::CalvoVel.ProtoData.LogData))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CalvoVel.ProtoData.LogData), ((object)obj).GetType()); }
            { string tmp = obj.Type; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.Message; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.StackTrace; if (tmp != default(string) && tmp != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.Platform; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.OSVersion; if (tmp != default(string) && tmp != "") { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.AppVersion; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { System.DateTime tmp = obj.FirstTime; ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteDateTime(tmp, dest); }
            { System.DateTime tmp = obj.LastTime; ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest); ProtoBuf.BclHelpers.WriteDateTime(tmp, dest); }
            { int tmp = obj.Count; ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
            // Writes back the unknown fields that Read stored on this object through
            // source.AppendExtensionData, so those fields survive a read-then-write round trip.
            // Because this call comes last, they follow the known fields in the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of
        /// the enclosing sub-item. obj is either an existing instance to merge into or null; when
        /// it is null, a LogData is created at the first field. The method never returns null.
        /// </summary>
        private static global::CalvoVel.ProtoData.LogData Read(global::CalvoVel.ProtoData.LogData obj, ProtoBuf.ProtoReader source)
        {
            // These locals are shared by all cases. Each case overwrites them before using them,
            // so nothing carries over from one field to the next.
            int fieldNumber; string text; System.DateTime time;
            // Fields may arrive in any order and more than once. Each arrival runs its case again,
            // and for these scalar members the last value read wins.
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // Creating the instance inside each case leaves a caller-supplied obj
                    // untouched. A new instance is registered with the reader through NoteObject
                    // before any member is set on it.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    // The member is assigned only when ReadString returns non-null, so otherwise
                    // it keeps any value it already had when merging.
                    if ((text = source.ReadString()) != default(string)) obj.Type = text;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Message = text;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.StackTrace = text;
                    break;
                case 5:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Platform = text;
                    break;
                case 6:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.OSVersion = text;
                    break;
                case 7:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.AppVersion = text;
                    break;
                case 8:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    // The DateTime arrives as a nested length-delimited value, matching the
                    // WireType.String header that the writer puts before it.
                    time = ProtoBuf.BclHelpers.ReadDateTime(source);
                    obj.FirstTime = time;
                    break;
                case 9:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    time = ProtoBuf.BclHelpers.ReadDateTime(source);
                    obj.LastTime = time;
                    break;
                case 10:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    // Count takes whatever Int32 the stream holds, including 0 and negative
                    // values. No range is checked.
                    int intValue = source.ReadInt32();
                    obj.Count = intValue;
                    break;
                // Any field number not listed, including 4, lands here.
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
                    // Stores the unknown field on the object instead of skipping it, so Write can
                    // emit it again through AppendExtensionData.
                    source.AppendExtensionData(obj);
                    break;
            }
            // Reached when the message had no fields. An empty message therefore still yields an
            // object: a zero-length entry inside a LogDataCollection becomes a LogData with null
            // strings, default times and a Count of 0.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogData(), source); }
            return obj;
        }

        /// <summary>
        /// Writes each entry of Logs as repeated field 1, each one a length-delimited LogData
        /// sub-message in list order. A null Logs writes no field 1 at all. Each entry goes to
        /// Write(LogData), which reads the entry's runtime type, so entries must be non-null.
        /// </summary>
        private static void Write(global::CalvoVel.ProtoData.LogDataCollection obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact LogDataCollection type, as in the LogData writer.
            if ((((object)obj).GetType() != typeof(global::CalvoVel.ProtoData.LogDataCollection))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::CalvoVel.ProtoData.LogDataCollection), ((object)obj).GetType()); }
            { System.Collections.Generic.List<global::CalvoVel.ProtoData.LogData> tmp = obj.Logs; if (tmp != default(System.Collections.Generic.List<global::CalvoVel.ProtoData.LogData>)) {
            { System.Collections.Generic.List<global::CalvoVel.ProtoData.LogData> tmpList = tmp; using (System.Collections.Generic.List<global::CalvoVel.ProtoData.LogData>.Enumerator en = tmpList.GetEnumerator()) {
            while (en.MoveNext()) { global::CalvoVel.ProtoData.LogData subItem = en.Current;
            { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
            } } } } }
            // Emits any unknown fields that Read kept on this collection, after the entries.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Field 1 starts a run of LogData entries. The do-while reads one entry per header and
        /// continues while TryReadFieldHeader finds field 1 again next, so back-to-back entries are
        /// read in one pass. A later, separate run of field 1 enters the case again.
        /// </summary>
        private static global::CalvoVel.ProtoData.LogDataCollection Read(global::CalvoVel.ProtoData.LogDataCollection obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; int repeatedField;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogDataCollection(), source); }
                    System.Collections.Generic.List<global::CalvoVel.ProtoData.LogData> tmp1 = obj.Logs;
                    if (tmp1 == null) { tmp1 = new System.Collections.Generic.List<global::CalvoVel.ProtoData.LogData>(); }
                    // source.FieldNumber is the number of the header just read, here 1.
                    // TryReadFieldHeader consumes the next header only when it carries this same
                    // number and otherwise leaves it for the outer loop.
                    repeatedField = source.FieldNumber;
                    // Each entry has its own StartSubItem and EndSubItem pair, so the reader stops
                    // at that entry's length. Read receives null, so every entry is a fresh
                    // LogData rather than a merge into an earlier one. Entries are added to tmp1
                    // in stream order.
                    do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); global::CalvoVel.ProtoData.LogData item = Read((global::CalvoVel.ProtoData.LogData)null, source); ProtoBuf.ProtoReader.EndSubItem(token, source); tmp1.Add(item); } while (source.TryReadFieldHeader(repeatedField));
                    break;
                default:
                    // Unknown fields on the collection are kept as extension data, as in the
                    // LogData reader.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogDataCollection(), source); }
                    source.AppendExtensionData(obj);
                    break;
            }
            // An empty message gives a LogDataCollection whose Logs is left as the constructor set
            // it.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::CalvoVel.ProtoData.LogDataCollection(), source); }
            return obj;
        }

        /// <summary>
        /// Writes a Response or one of its three known subclasses. A subclass first gets its own
        /// members inside a wrapper field: 500 for ChatResponse, 1000 for EnterStallResponse and
        /// 1500 for BuyItemResponse. ErrorCode is then written as field 1 at the outer level for
        /// every object that passes. A plain Response gets only field 1. Any other subclass is
        /// rejected before anything is written.
        /// </summary>
        private static void Write(global::ProtoData.Response obj, ProtoBuf.ProtoWriter dest)
        {
            // The is-tests run before the exact-type check, so a known subclass never reaches that
            // check. StartSubItem and EndSubItem bracket the wrapper so the writer can fill in its
            // length prefix. The typed Write inside repeats its own exact-type check, so a further
            // subclass of ChatResponse still fails there.
            if (obj is global::ProtoData.ChatResponse) { ProtoBuf.ProtoWriter.WriteFieldHeader(500, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(default(global::ProtoData.ChatResponse), dest); Write((global::ProtoData.ChatResponse)obj, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
            else if (obj is global::ProtoData.EnterStallResponse) { ProtoBuf.ProtoWriter.WriteFieldHeader(1000, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(default(global::ProtoData.EnterStallResponse), dest); Write((global::ProtoData.EnterStallResponse)obj, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
            else if (obj is global::ProtoData.BuyItemResponse) { ProtoBuf.ProtoWriter.WriteFieldHeader(1500, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(default(global::ProtoData.BuyItemResponse), dest); Write((global::ProtoData.BuyItemResponse)obj, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
            else if ((((object)obj).GetType() != typeof(global::ProtoData.Response))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.Response), ((object)obj).GetType()); }
            { int tmp = obj.ErrorCode; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
        }
        /// <summary>
        /// Builds a Response, or the subclass named by a wrapper field. obj starts as the caller's
        /// instance or null and may be replaced along the way, so the returned reference can differ
        /// from the one passed in. Field 1 and a wrapper field may arrive in either order. The
        /// writer puts the wrapper first, so obj is usually still null when the wrapper arrives.
        /// </summary>
        private static global::ProtoData.Response Read(global::ProtoData.Response obj, ProtoBuf.ProtoReader source)
        {
            // token is declared once and reused by the three wrapper cases, each of which opens
            // and closes its own sub-item.
            int fieldNumber; int intValue; ProtoBuf.SubItemToken token;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // A field 1 that arrives before any wrapper creates a plain Response, which a
                    // later wrapper field upgrades as below.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.Response(), source); }
                    intValue = source.ReadInt32();
                    obj.ErrorCode = intValue;
                    break;
                case 500:
                    // When an object already exists but is not a ChatResponse, for example a plain
                    // Response created by an earlier field 1, a new ChatResponse is created and
                    // registered, and Merge copies the existing object's data into it. Example:
                    // field 1 with value 3 followed by field 500 yields a ChatResponse whose
                    // ErrorCode is 3.
                    if ((((object)obj) != null && !(obj is global::ProtoData.ChatResponse))) { global::ProtoData.ChatResponse created = new global::ProtoData.ChatResponse(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::ProtoData.Response)ProtoBuf.ProtoReader.Merge(source, obj, created); }
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // If obj is still null, the cast gives null and the ChatResponse reader
                    // creates the instance; otherwise it reads into the existing ChatResponse. The
                    // result replaces obj, so a field 1 read after the wrapper sets ErrorCode on
                    // the subclass object.
                    obj = (global::ProtoData.Response)(Read((global::ProtoData.ChatResponse)(obj), source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    break;
                case 1000:
                    // The same upgrade step as field 500, here producing an EnterStallResponse and
                    // keeping any base data already read.
                    if ((((object)obj) != null && !(obj is global::ProtoData.EnterStallResponse))) { global::ProtoData.EnterStallResponse created = new global::ProtoData.EnterStallResponse(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::ProtoData.Response)ProtoBuf.ProtoReader.Merge(source, obj, created); }
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // The inner reader fills the EnterStallResponse members; the outer loop then
                    // continues with base fields such as ErrorCode.
                    obj = (global::ProtoData.Response)(Read((global::ProtoData.EnterStallResponse)(obj), source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    break;
                case 1500:
                    // The same upgrade step, producing a BuyItemResponse under field 1500.
                    if ((((object)obj) != null && !(obj is global::ProtoData.BuyItemResponse))) { global::ProtoData.BuyItemResponse created = new global::ProtoData.BuyItemResponse(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::ProtoData.Response)ProtoBuf.ProtoReader.Merge(source, obj, created); }
                    token = ProtoBuf.ProtoReader.StartSubItem(source);
                    obj = (global::ProtoData.Response)(Read((global::ProtoData.BuyItemResponse)(obj), source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.Response(), source); }
                    // Unknown fields are discarded here, unlike in the two log readers, so a later
                    // write does not carry them.
                    source.SkipField();
                    break;
            }
            // An empty message gives a plain Response with an ErrorCode of 0.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.Response(), source); }
            return obj;
        }

        /// <summary>
        /// Writes only the ChatResponse member Timestamp, as field 1. When reached through the
        /// Response writer, it runs inside wrapper 500 and ErrorCode is written by that caller.
        /// When reached directly through Serialize key 0, no ErrorCode is written.
        /// </summary>
        private static void Write(global::ProtoData.ChatResponse obj, ProtoBuf.ProtoWriter dest)
        {
            if ((((object)obj).GetType() != typeof(global::ProtoData.ChatResponse))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.ChatResponse), ((object)obj).GetType()); }
            { long tmp = obj.Timestamp; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(tmp, dest); }
        }
        /// <summary>
        /// Reads the contents of wrapper 500. Called from the Response reader, obj is null or a
        /// ChatResponse that already holds merged base data. ErrorCode has no case here because it
        /// sits at the outer level, so a field 1 inside this sub-item is Timestamp.
        /// </summary>
        private static global::ProtoData.ChatResponse Read(global::ProtoData.ChatResponse obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; long longValue;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // A new ChatResponse is created only when the Response reader passed null,
                    // which means no base field arrived before the wrapper.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.ChatResponse(), source); }
                    longValue = source.ReadInt64();
                    obj.Timestamp = longValue;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.ChatResponse(), source); }
                    // An unknown field inside the wrapper is skipped, so the outer reader resumes
                    // cleanly at the wrapper's end.
                    source.SkipField();
                    break;
            }
            // A zero-length wrapper still yields a ChatResponse, so the outer object becomes that
            // subclass even though no subclass member was sent.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.ChatResponse(), source); }
            return obj;
        }

        /// <summary>
        /// Writes the EnterStallResponse members in field order. Null strings are left out, and a
        /// null Items writes no field 4. Each StallItem is written as its own length-delimited
        /// field 4 sub-message. CellCount, NeedHelp and the three Int32 members are written even
        /// when zero or false.
        /// </summary>
        private static void Write(global::ProtoData.EnterStallResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact EnterStallResponse type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.EnterStallResponse))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.EnterStallResponse), ((object)obj).GetType()); }
            { string tmp = obj.Guid; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.Owner; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { ushort tmp = obj.CellCount; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { System.Collections.Generic.List<global::ProtoData.StallItem> tmp = obj.Items; if (tmp != default(System.Collections.Generic.List<global::ProtoData.StallItem>)) {
            { System.Collections.Generic.List<global::ProtoData.StallItem> tmpList = tmp; using (System.Collections.Generic.List<global::ProtoData.StallItem>.Enumerator en = tmpList.GetEnumerator()) {
            while (en.MoveNext()) { global::ProtoData.StallItem subItem = en.Current;
            { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(subItem, dest); Write(subItem, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
            } } } } }
            { bool tmp = obj.NeedHelp; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest); }
            { int tmp = obj.PostExpiredAfterMinutes; ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = obj.Level; ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
            { int tmp = obj.Avatar; ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
            { string tmp = obj.CustomAvatar; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads the contents of wrapper 1000, or a whole message when reached through Deserialize
        /// key 1. Base ErrorCode is not handled here, for the same reason as in the ChatResponse
        /// reader. The method never returns null.
        /// </summary>
        private static global::ProtoData.EnterStallResponse Read(global::ProtoData.EnterStallResponse obj, ProtoBuf.ProtoReader source)
        {
            // intValue is used both for the repeated field number in case 4 and as the value
            // holder in cases 6 to 8. The two uses never meet within one case.
            int fieldNumber; int intValue; string text; ushort ushortValue; System.Collections.Generic.List<global::ProtoData.StallItem> oldVal; bool flag; System.Collections.Generic.List<global::ProtoData.StallItem> newVal;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Guid = text;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Owner = text;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.CellCount = ushortValue;
                    break;
                case 4:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    // oldVal starts as the current Items, and newVal remembers that reference so
                    // the code can tell afterwards whether a new list had to be made.
                    oldVal = obj.Items;
                    newVal = oldVal;
                    // Only a missing list is replaced; an existing one is appended to in place, so
                    // data already in Items is kept when merging.
                    if (oldVal == null) { oldVal = new System.Collections.Generic.List<global::ProtoData.StallItem>(); }
                    // Saves the header number, 4, so the loop below continues only over
                    // consecutive field 4 entries.
                    intValue = source.FieldNumber;
                    // Each StallItem is read as its own sub-message into a fresh instance, and the
                    // loop continues while the next header is field 4 again.
                    do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); global::ProtoData.StallItem item = Read((global::ProtoData.StallItem)null, source); ProtoBuf.ProtoReader.EndSubItem(token, source); oldVal.Add(item); } while (source.TryReadFieldHeader(intValue));
                    // newVal becomes null when the list is the one Items already held, and the
                    // newly made list otherwise. Example: Items null and three entries read gives
                    // Items a new list of 3. Items holding 2 and three entries read appends in
                    // place to 5, with no assignment.
                    newVal = (newVal == oldVal ? null : oldVal);
                    // Assigns Items only when a new list was created.
                    if (newVal != default(System.Collections.Generic.List<global::ProtoData.StallItem>)) { obj.Items = newVal; }
                    break;
                case 5:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    // A boolean arrives as a varint that the reader turns into true or false.
                    flag = source.ReadBoolean();
                    obj.NeedHelp = flag;
                    break;
                case 6:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    intValue = source.ReadInt32();
                    obj.PostExpiredAfterMinutes = intValue;
                    break;
                case 7:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    intValue = source.ReadInt32();
                    obj.Level = intValue;
                    break;
                case 8:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    intValue = source.ReadInt32();
                    obj.Avatar = intValue;
                    break;
                case 9:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.CustomAvatar = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
                    // Unknown fields are skipped and not kept.
                    source.SkipField();
                    break;
            }
            // A zero-length wrapper still yields an EnterStallResponse with default members.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallResponse(), source); }
            return obj;
        }

        /// <summary>
        /// Writes four numeric members unconditionally, so a zero Position or Price is still
        /// present on the wire. It runs inside wrapper 1500 when reached through the Response
        /// writer, or on its own, without ErrorCode, through Serialize key 2.
        /// </summary>
        private static void Write(global::ProtoData.BuyItemResponse obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact BuyItemResponse type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.BuyItemResponse))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.BuyItemResponse), ((object)obj).GetType()); }
            { ushort tmp = obj.Position; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { ushort tmp = obj.ItemId; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { byte tmp = obj.Quantity; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteByte(tmp, dest); }
            { ushort tmp = obj.Price; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
        }
        /// <summary>
        /// Reads the contents of wrapper 1500. Each case reads at its member's width: 16 bits for
        /// Position, ItemId and Price, and 8 bits for Quantity. As with the other subclass readers,
        /// ErrorCode is left to the outer Response reader.
        /// </summary>
        private static global::ProtoData.BuyItemResponse Read(global::ProtoData.BuyItemResponse obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; ushort ushortValue; byte byteValue;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemResponse(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.Position = ushortValue;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemResponse(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.ItemId = ushortValue;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemResponse(), source); }
                    // Quantity is read as a byte, matching the WriteByte call on the writing side.
                    byteValue = source.ReadByte();
                    obj.Quantity = byteValue;
                    break;
                case 4:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemResponse(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.Price = ushortValue;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemResponse(), source); }
                    source.SkipField();
                    break;
            }
            // An empty wrapper yields a BuyItemResponse with every member 0.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemResponse(), source); }
            return obj;
        }

        /// <summary>
        /// Writes PlayerName as field 1 when it is non-null. A null name gives an empty message,
        /// which Read turns back into an instance with PlayerName left at its default.
        /// </summary>
        private static void Write(global::ProtoData.ChangeNameRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact ChangeNameRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.ChangeNameRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.ChangeNameRequest), ((object)obj).GetType()); }
            { string tmp = obj.PlayerName; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads the single field. Repeated field 1 values overwrite each other, so the last
        /// non-null string wins. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.ChangeNameRequest Read(global::ProtoData.ChangeNameRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.ChangeNameRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.PlayerName = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.ChangeNameRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a ChangeNameRequest rather than null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.ChangeNameRequest(), source); }
            return obj;
        }

        /// <summary>
        /// PlayerId is written only when non-null, but both flags are written every time, false as
        /// a zero varint. A reader therefore always sees fields 2 and 3 from this writer.
        /// </summary>
        private static void Write(global::ProtoData.KickPlayerRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact KickPlayerRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.KickPlayerRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.KickPlayerRequest), ((object)obj).GetType()); }
            { string tmp = obj.PlayerId; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { bool tmp = obj.LoginDisabled; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest); }
            { bool tmp = obj.ResetData; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest); }
        }
        /// <summary>
        /// Reads PlayerId and the two flags. A flag missing from the stream keeps the value the
        /// instance already had, or the constructor's default for a new instance.
        /// </summary>
        private static global::ProtoData.KickPlayerRequest Read(global::ProtoData.KickPlayerRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text; bool flag;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.KickPlayerRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.PlayerId = text;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.KickPlayerRequest(), source); }
                    flag = source.ReadBoolean();
                    obj.LoginDisabled = flag;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.KickPlayerRequest(), source); }
                    flag = source.ReadBoolean();
                    obj.ResetData = flag;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.KickPlayerRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a KickPlayerRequest with default members.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.KickPlayerRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes eight fields in order. ServiceVersion, Launch and LastReadTimestamp are written
        /// even at their defaults, while the five strings are written only when non-null.
        /// </summary>
        private static void Write(global::ProtoData.LoginToChatRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact LoginToChatRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.LoginToChatRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.LoginToChatRequest), ((object)obj).GetType()); }
            { ushort tmp = obj.ServiceVersion; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { string tmp = obj.Platform; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.AppVersion; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.PlayerId; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.PlayerName; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { bool tmp = obj.Launch; ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest); }
            { long tmp = obj.LastReadTimestamp; ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(tmp, dest); }
            { string tmp = obj.Channel; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads the eight fields back into the matching members. ServiceVersion is read at 16-bit
        /// width and LastReadTimestamp as a 64-bit value. Unknown fields are skipped, not kept.
        /// </summary>
        private static global::ProtoData.LoginToChatRequest Read(global::ProtoData.LoginToChatRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text; ushort ushortValue; bool flag; long longValue;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
                    // ServiceVersion is read with the same 16-bit width that WriteUInt16 used.
                    ushortValue = source.ReadUInt16();
                    obj.ServiceVersion = ushortValue;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Platform = text;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.AppVersion = text;
                    break;
                case 4:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.PlayerId = text;
                    break;
                case 5:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.PlayerName = text;
                    break;
                case 6:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
                    flag = source.ReadBoolean();
                    obj.Launch = flag;
                    break;
                case 7:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
                    // LastReadTimestamp uses the full 64-bit reader, matching WriteInt64.
                    longValue = source.ReadInt64();
                    obj.LastReadTimestamp = longValue;
                    break;
                case 8:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Channel = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a LoginToChatRequest with default members.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.LoginToChatRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes ToPlayerId and Message as fields 1 and 2, each only when non-null, so a request
        /// with both null is an empty message.
        /// </summary>
        private static void Write(global::ProtoData.MessageToPlayerRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact MessageToPlayerRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.MessageToPlayerRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.MessageToPlayerRequest), ((object)obj).GetType()); }
            { string tmp = obj.ToPlayerId; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.Message; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads the two strings. Unknown fields are skipped, and an empty message gives an
        /// instance with both members at their defaults.
        /// </summary>
        private static global::ProtoData.MessageToPlayerRequest Read(global::ProtoData.MessageToPlayerRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessageToPlayerRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.ToPlayerId = text;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessageToPlayerRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Message = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessageToPlayerRequest(), source); }
                    source.SkipField();
                    break;
            }
            // Reached only when no field was read.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessageToPlayerRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes Message as field 1 when it is non-null, and nothing otherwise.
        /// </summary>
        private static void Write(global::ProtoData.MessageToWorldRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact MessageToWorldRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.MessageToWorldRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.MessageToWorldRequest), ((object)obj).GetType()); }
            { string tmp = obj.Message; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads field 1 into Message. An empty message still yields an instance.
        /// </summary>
        private static global::ProtoData.MessageToWorldRequest Read(global::ProtoData.MessageToWorldRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessageToWorldRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Message = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessageToWorldRequest(), source); }
                    source.SkipField();
                    break;
            }
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessageToWorldRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes ToPlayerId, Message and VoiceName as fields 1 to 3, each only when non-null.
        /// </summary>
        private static void Write(global::ProtoData.VoiceToPlayerRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact VoiceToPlayerRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.VoiceToPlayerRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.VoiceToPlayerRequest), ((object)obj).GetType()); }
            { string tmp = obj.ToPlayerId; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.Message; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.VoiceName; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads the three strings back into the same members by field number. Unknown fields are
        /// skipped.
        /// </summary>
        private static global::ProtoData.VoiceToPlayerRequest Read(global::ProtoData.VoiceToPlayerRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoiceToPlayerRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.ToPlayerId = text;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoiceToPlayerRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Message = text;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoiceToPlayerRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.VoiceName = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoiceToPlayerRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a VoiceToPlayerRequest rather than null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoiceToPlayerRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes Message and VoiceName as fields 1 and 2. This numbering differs from
        /// VoiceToPlayerRequest, where these members are fields 2 and 3.
        /// </summary>
        private static void Write(global::ProtoData.VoiceToWorldRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact VoiceToWorldRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.VoiceToWorldRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.VoiceToWorldRequest), ((object)obj).GetType()); }
            { string tmp = obj.Message; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.VoiceName; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads fields 1 and 2 into Message and VoiceName. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.VoiceToWorldRequest Read(global::ProtoData.VoiceToWorldRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoiceToWorldRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Message = text;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoiceToWorldRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.VoiceName = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoiceToWorldRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a VoiceToWorldRequest rather than null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoiceToWorldRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes each entry of Guids as a separate field 1 string, in array order. Null entries
        /// are left out, so positions shift on reading: an array of 3 with a null in the middle
        /// reads back as 2 entries. A null array writes nothing.
        /// </summary>
        private static void Write(global::ProtoData.PlayerInfoRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact PlayerInfoRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.PlayerInfoRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.PlayerInfoRequest), ((object)obj).GetType()); }
            { string[] tmp = obj.Guids; if (tmp != default(string[])) {
            { string[] tmpList = tmp; for (int i = 0; i < tmpList.Length; i++) { string subItem = tmpList[i];
            { if (subItem != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(subItem, dest); } }
            } } } }
        }
        /// <summary>
        /// Field 1 is a repeated string. The strings from one run are gathered in a list, then a
        /// new array is built that holds the existing Guids followed by the new strings, and that
        /// array is assigned to Guids. Example: Guids of length 2 and a run of 3 strings give a new
        /// array of 5, with the old entries at 0 and 1 and the new ones at 2 to 4.
        /// </summary>
        private static global::ProtoData.PlayerInfoRequest Read(global::ProtoData.PlayerInfoRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; int repeatedField;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfoRequest(), source); }
                    // Guids is replaced rather than changed in place, so code holding the old
                    // array does not see the new entries.
                    string[] oldVal = obj.Guids;
                    string[] newVal;
                    System.Collections.Generic.List<string> tmp1 = new System.Collections.Generic.List<string>();
                    repeatedField = source.FieldNumber;
                    // Each string is added as ReadString returns it, without the null filter used
                    // by the single-string cases. The loop continues while the next header is
                    // field 1 again.
                    do { tmp1.Add(source.ReadString()); } while (source.TryReadFieldHeader(repeatedField));
                    // oldLength is 0 for both a null and an empty Guids, and the copy of old
                    // entries is then skipped.
                    int oldLength = (oldVal == null ? 0 : oldVal.Length);
                    newVal = new string[oldLength + tmp1.Count];
                    if (oldLength != 0) oldVal.CopyTo(newVal, 0);
                    tmp1.CopyTo(newVal, oldLength);
                    // newVal was just allocated, so Guids is assigned on every run of field 1.
                    if (newVal != default(string[])) { obj.Guids = newVal; }
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfoRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a PlayerInfoRequest with Guids left as the constructor set
            // it.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfoRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes ResetData as field 1 every time, so even a false value is on the wire.
        /// </summary>
        private static void Write(global::ProtoData.KickPlayerPackage obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact KickPlayerPackage type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.KickPlayerPackage))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.KickPlayerPackage), ((object)obj).GetType()); }
            { bool tmp = obj.ResetData; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest); }
        }
        /// <summary>
        /// Reads field 1 into ResetData. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.KickPlayerPackage Read(global::ProtoData.KickPlayerPackage obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; bool flag;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.KickPlayerPackage(), source); }
                    flag = source.ReadBoolean();
                    obj.ResetData = flag;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.KickPlayerPackage(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a KickPlayerPackage with ResetData at its default.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.KickPlayerPackage(), source); }
            return obj;
        }

        /// <summary>
        /// Writes a MessagePackage or its VoicePackage subclass. A VoicePackage first gets its
        /// VoiceName inside wrapper field 500, and then the four base fields are written at the
        /// outer level for both types. Strings are left out when null, and Timestamp is written
        /// every time. Any other subclass is rejected.
        /// </summary>
        private static void Write(global::ProtoData.MessagePackage obj, ProtoBuf.ProtoWriter dest)
        {
            // The subclass test runs before the exact-type check so a VoicePackage passes.
            // StartSubItem and EndSubItem bracket the wrapper so its length can be written.
            if (obj is global::ProtoData.VoicePackage) { ProtoBuf.ProtoWriter.WriteFieldHeader(500, ProtoBuf.WireType.String, dest); ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(default(global::ProtoData.VoicePackage), dest); Write((global::ProtoData.VoicePackage)obj, dest); ProtoBuf.ProtoWriter.EndSubItem(token, dest); }
            else if ((((object)obj).GetType() != typeof(global::ProtoData.MessagePackage))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.MessagePackage), ((object)obj).GetType()); }
            { string tmp = obj.FromPlayerId; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.FromPlayerName; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.Message; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { long tmp = obj.Timestamp; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(tmp, dest); }
        }
        /// <summary>
        /// Works like the Response reader. Fields 1 to 4 fill the base members, and field 500 turns
        /// the object into a VoicePackage, carrying over whatever base fields were read before it.
        /// The returned reference can differ from the one passed in. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.MessagePackage Read(global::ProtoData.MessagePackage obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text; long longValue;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessagePackage(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.FromPlayerId = text;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessagePackage(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.FromPlayerName = text;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessagePackage(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Message = text;
                    break;
                case 4:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessagePackage(), source); }
                    longValue = source.ReadInt64();
                    obj.Timestamp = longValue;
                    break;
                case 500:
                    // When a base object already exists but is not a VoicePackage, a new
                    // VoicePackage is registered and Merge copies the existing data into it.
                    // Example: fields 1 and 3 followed by 500 first build a MessagePackage, then
                    // Merge carries FromPlayerId and Message over to the VoicePackage.
                    if ((((object)obj) != null && !(obj is global::ProtoData.VoicePackage))) { global::ProtoData.VoicePackage created = new global::ProtoData.VoicePackage(); ProtoBuf.ProtoReader.NoteObject(created, source); obj = (global::ProtoData.MessagePackage)ProtoBuf.ProtoReader.Merge(source, obj, created); }
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                    // obj becomes the VoicePackage, so base fields that arrive after the wrapper
                    // land on it. That is the usual order, since the writer puts field 500 first.
                    obj = (global::ProtoData.MessagePackage)(Read((global::ProtoData.VoicePackage)(obj), source));
                    ProtoBuf.ProtoReader.EndSubItem(token, source);
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessagePackage(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a plain MessagePackage.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.MessagePackage(), source); }
            return obj;
        }

        /// <summary>
        /// Writes only VoiceName, as field 1. The inherited members are written by the
        /// MessagePackage writer around it, or not at all when reached directly through Serialize
        /// key 3.
        /// </summary>
        private static void Write(global::ProtoData.VoicePackage obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact VoicePackage type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.VoicePackage))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.VoicePackage), ((object)obj).GetType()); }
            { string tmp = obj.VoiceName; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads the contents of wrapper 500. Field 1 here is VoiceName, not FromPlayerId, because
        /// this is the inner message. obj is null or a VoicePackage already holding merged base
        /// data.
        /// </summary>
        private static global::ProtoData.VoicePackage Read(global::ProtoData.VoicePackage obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    // A new VoicePackage is created only when no base field came before the
                    // wrapper.
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoicePackage(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.VoiceName = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoicePackage(), source); }
                    source.SkipField();
                    break;
            }
            // A zero-length wrapper still turns the outer object into a VoicePackage.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.VoicePackage(), source); }
            return obj;
        }

        /// <summary>
        /// Writes eight fields in order. Level, IsOnline and Avatar are written even at their
        /// defaults, while Guid, Name, CustomAvatar, SocialId and SocialPlatform are written only
        /// when non-null.
        /// </summary>
        private static void Write(global::ProtoData.PlayerInfo obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact PlayerInfo type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.PlayerInfo))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.PlayerInfo), ((object)obj).GetType()); }
            { string tmp = obj.Guid; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { int tmp = obj.Level; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
            { string tmp = obj.Name; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { bool tmp = obj.IsOnline; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest); }
            { int tmp = obj.Avatar; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt32(tmp, dest); }
            { string tmp = obj.CustomAvatar; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.SocialId; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.SocialPlatform; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads the eight fields back into the matching members, assigning strings only when
        /// ReadString gives non-null. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.PlayerInfo Read(global::ProtoData.PlayerInfo obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text; int intValue; bool flag;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Guid = text;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
                    intValue = source.ReadInt32();
                    obj.Level = intValue;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Name = text;
                    break;
                case 4:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
                    flag = source.ReadBoolean();
                    obj.IsOnline = flag;
                    break;
                case 5:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
                    intValue = source.ReadInt32();
                    obj.Avatar = intValue;
                    break;
                case 6:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.CustomAvatar = text;
                    break;
                case 7:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.SocialId = text;
                    break;
                case 8:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.SocialPlatform = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a PlayerInfo with default members.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.PlayerInfo(), source); }
            return obj;
        }

        /// <summary>
        /// Writes seven numeric and boolean fields unconditionally, so every field from 1 to 7 is
        /// on the wire even when it is zero or false. Quantity and MinLevel use the byte writer,
        /// and PostTime the 64-bit one.
        /// </summary>
        private static void Write(global::ProtoData.AddItemRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact AddItemRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.AddItemRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.AddItemRequest), ((object)obj).GetType()); }
            { ushort tmp = obj.Position; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { ushort tmp = obj.ItemId; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { byte tmp = obj.Quantity; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteByte(tmp, dest); }
            { ushort tmp = obj.Price; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { byte tmp = obj.MinLevel; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteByte(tmp, dest); }
            { bool tmp = obj.IsPost; ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest); }
            { long tmp = obj.PostTime; ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(tmp, dest); }
        }
        /// <summary>
        /// Reads each field at the width its writer used: 16 bits for Position, ItemId and Price, 8
        /// bits for Quantity and MinLevel, and 64 bits for PostTime. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.AddItemRequest Read(global::ProtoData.AddItemRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; ushort ushortValue; byte byteValue; bool flag; long longValue;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.AddItemRequest(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.Position = ushortValue;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.AddItemRequest(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.ItemId = ushortValue;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.AddItemRequest(), source); }
                    byteValue = source.ReadByte();
                    obj.Quantity = byteValue;
                    break;
                case 4:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.AddItemRequest(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.Price = ushortValue;
                    break;
                case 5:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.AddItemRequest(), source); }
                    byteValue = source.ReadByte();
                    obj.MinLevel = byteValue;
                    break;
                case 6:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.AddItemRequest(), source); }
                    flag = source.ReadBoolean();
                    obj.IsPost = flag;
                    break;
                case 7:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.AddItemRequest(), source); }
                    longValue = source.ReadInt64();
                    obj.PostTime = longValue;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.AddItemRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives an AddItemRequest with every member at its default.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.AddItemRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes Position and Price as fields 1 and 2 every time. Price is field 2 here but field
        /// 4 in AddItemRequest and BuyItemResponse.
        /// </summary>
        private static void Write(global::ProtoData.BuyItemRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact BuyItemRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.BuyItemRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.BuyItemRequest), ((object)obj).GetType()); }
            { ushort tmp = obj.Position; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { ushort tmp = obj.Price; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
        }
        /// <summary>
        /// Reads the two 16-bit fields. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.BuyItemRequest Read(global::ProtoData.BuyItemRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; ushort ushortValue;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemRequest(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.Position = ushortValue;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemRequest(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.Price = ushortValue;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a BuyItemRequest with Position and Price at 0.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.BuyItemRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes Position as field 1 every time, so a position of 0 is still sent explicitly.
        /// </summary>
        private static void Write(global::ProtoData.DeleteItemRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact DeleteItemRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.DeleteItemRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.DeleteItemRequest), ((object)obj).GetType()); }
            { ushort tmp = obj.Position; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
        }
        /// <summary>
        /// Reads field 1 into Position. A message without it leaves Position at its previous or
        /// default value.
        /// </summary>
        private static global::ProtoData.DeleteItemRequest Read(global::ProtoData.DeleteItemRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; ushort ushortValue;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.DeleteItemRequest(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.Position = ushortValue;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.DeleteItemRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a DeleteItemRequest rather than null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.DeleteItemRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes eight fields. ServiceVersion and CellCount are written every time, while the six
        /// strings are written only when non-null. The first three fields share their numbers and
        /// types with LoginToChatRequest.
        /// </summary>
        private static void Write(global::ProtoData.EnterStallRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact EnterStallRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.EnterStallRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.EnterStallRequest), ((object)obj).GetType()); }
            { ushort tmp = obj.ServiceVersion; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { string tmp = obj.Platform; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.AppVersion; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.GuestId; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.GuestName; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { string tmp = obj.MasterId; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { ushort tmp = obj.CellCount; ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { string tmp = obj.Channel; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads the eight fields back into the matching members. Both ushort fields are read at
        /// 16-bit width. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.EnterStallRequest Read(global::ProtoData.EnterStallRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text; ushort ushortValue;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.ServiceVersion = ushortValue;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Platform = text;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.AppVersion = text;
                    break;
                case 4:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.GuestId = text;
                    break;
                case 5:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.GuestName = text;
                    break;
                case 6:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.MasterId = text;
                    break;
                case 7:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.CellCount = ushortValue;
                    break;
                case 8:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Channel = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives an EnterStallRequest with default members.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.EnterStallRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes Guid as field 1 when it is non-null, and nothing otherwise.
        /// </summary>
        private static void Write(global::ProtoData.ResetStallRequest obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact ResetStallRequest type.
            if ((((object)obj).GetType() != typeof(global::ProtoData.ResetStallRequest))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.ResetStallRequest), ((object)obj).GetType()); }
            { string tmp = obj.Guid; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
        }
        /// <summary>
        /// Reads field 1 into Guid. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.ResetStallRequest Read(global::ProtoData.ResetStallRequest obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; string text;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.ResetStallRequest(), source); }
                    if ((text = source.ReadString()) != default(string)) obj.Guid = text;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.ResetStallRequest(), source); }
                    source.SkipField();
                    break;
            }
            // An empty message gives a ResetStallRequest rather than null.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.ResetStallRequest(), source); }
            return obj;
        }

        /// <summary>
        /// Writes one stall entry. Fields 1 to 6 and 8 are written every time, and Buyer, field 7,
        /// only when non-null. The same writer serves each field 4 entry inside EnterStallResponse
        /// and Serialize key 23.
        /// </summary>
        private static void Write(global::ProtoData.StallItem obj, ProtoBuf.ProtoWriter dest)
        {
            // Accepts only the exact StallItem type. Because this check reads the runtime type, a
            // null entry in a caller's Items list cannot pass through here.
            if ((((object)obj).GetType() != typeof(global::ProtoData.StallItem))) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::ProtoData.StallItem), ((object)obj).GetType()); }
            { ushort tmp = obj.Position; ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { ushort tmp = obj.ItemId; ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { byte tmp = obj.Quantity; ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteByte(tmp, dest); }
            { ushort tmp = obj.Price; ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteUInt16(tmp, dest); }
            { byte tmp = obj.MinLevel; ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteByte(tmp, dest); }
            { bool tmp = obj.IsPost; ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteBoolean(tmp, dest); }
            { string tmp = obj.Buyer; if (tmp != default(string)) { ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest); ProtoBuf.ProtoWriter.WriteString(tmp, dest); } }
            { long tmp = obj.PostTime; ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest); ProtoBuf.ProtoWriter.WriteInt64(tmp, dest); }
        }
        /// <summary>
        /// Reads one stall entry. The EnterStallResponse reader calls it with null for each field 4
        /// sub-item, so every entry is a new StallItem. Unknown fields are skipped.
        /// </summary>
        private static global::ProtoData.StallItem Read(global::ProtoData.StallItem obj, ProtoBuf.ProtoReader source)
        {
            int fieldNumber; ushort ushortValue; byte byteValue; string text; bool flag; long longValue;
            while ((fieldNumber = source.ReadFieldHeader()) > 0) switch (fieldNumber)
            {
                case 1:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.Position = ushortValue;
                    break;
                case 2:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.ItemId = ushortValue;
                    break;
                case 3:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
                    byteValue = source.ReadByte();
                    obj.Quantity = byteValue;
                    break;
                case 4:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
                    ushortValue = source.ReadUInt16();
                    obj.Price = ushortValue;
                    break;
                case 5:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
                    byteValue = source.ReadByte();
                    obj.MinLevel = byteValue;
                    break;
                case 6:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
                    flag = source.ReadBoolean();
                    obj.IsPost = flag;
                    break;
                case 7:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
                    // Buyer is assigned only for a non-null string, so an entry sent without field
                    // 7 keeps the constructor's value.
                    if ((text = source.ReadString()) != default(string)) obj.Buyer = text;
                    break;
                case 8:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
                    longValue = source.ReadInt64();
                    obj.PostTime = longValue;
                    break;
                default:
                    if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
                    source.SkipField();
                    break;
            }
            // A zero-length field 4 sub-item still adds a StallItem with default members to the
            // list.
            if (obj == null) { ProtoBuf.ProtoReader.NoteObject(obj = new global::ProtoData.StallItem(), source); }
            return obj;
        }
        /// <summary>
        /// Resolves a type to its dispatch key by exact lookup in knownTypes, and returns -1 for
        /// any type that is not listed, which tells the base TypeModel that this model does not
        /// handle it. A derived type is found only if it has its own entry, as the Response and
        /// MessagePackage subclasses do.
        /// </summary>
        protected override int GetKeyImpl(System.Type type)
        {
            int key;
            if (knownTypes.TryGetValue(type, out key)) return key;
            return -1;
        }
        /// <summary>
        /// Casts value to the class tied to key and calls that class's writer. The cast throws
        /// InvalidCastException when value does not match the key. A key outside 0 to 23 falls to
        /// default and writes nothing, without raising an error.
        /// </summary>
        protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
        {
            switch(key)
            {
                // Keys 0 to 3 call the subclass writers directly, and those writers emit only the
                // subclass's own members, with no wrapper and no base fields.
                case 0: Write((global::ProtoData.ChatResponse)value, dest); break;
                case 1: Write((global::ProtoData.EnterStallResponse)value, dest); break;
                case 2: Write((global::ProtoData.BuyItemResponse)value, dest); break;
                case 3: Write((global::ProtoData.VoicePackage)value, dest); break;
                case 4: Write((global::CalvoVel.ProtoData.LogData)value, dest); break;
                case 5: Write((global::CalvoVel.ProtoData.LogDataCollection)value, dest); break;
                // Key 6 is the key GetKeyImpl returns for Response and for its three subclasses,
                // so all of them arrive here and the subclasses get wrapped.
                case 6: Write((global::ProtoData.Response)value, dest); break;
                case 7: Write((global::ProtoData.ChangeNameRequest)value, dest); break;
                case 8: Write((global::ProtoData.KickPlayerRequest)value, dest); break;
                case 9: Write((global::ProtoData.LoginToChatRequest)value, dest); break;
                case 10: Write((global::ProtoData.MessageToPlayerRequest)value, dest); break;
                case 11: Write((global::ProtoData.MessageToWorldRequest)value, dest); break;
                case 12: Write((global::ProtoData.VoiceToPlayerRequest)value, dest); break;
                case 13: Write((global::ProtoData.VoiceToWorldRequest)value, dest); break;
                case 14: Write((global::ProtoData.PlayerInfoRequest)value, dest); break;
                case 15: Write((global::ProtoData.KickPlayerPackage)value, dest); break;
                // Key 16 is shared by MessagePackage and VoicePackage in the same way.
                case 16: Write((global::ProtoData.MessagePackage)value, dest); break;
                case 17: Write((global::ProtoData.PlayerInfo)value, dest); break;
                case 18: Write((global::ProtoData.AddItemRequest)value, dest); break;
                case 19: Write((global::ProtoData.BuyItemRequest)value, dest); break;
                case 20: Write((global::ProtoData.DeleteItemRequest)value, dest); break;
                case 21: Write((global::ProtoData.EnterStallRequest)value, dest); break;
                case 22: Write((global::ProtoData.ResetStallRequest)value, dest); break;
                case 23: Write((global::ProtoData.StallItem)value, dest); break;
                // Nothing is written for an unrecognised key, so the output for that value is
                // simply empty.
                default: break;
            }
        }
        /// <summary>
        /// Passes value, which is either the instance to merge into or null, to the matching reader
        /// and returns what that reader builds. The result may differ from value, because the
        /// readers for keys 6 and 16 can swap in a subclass instance.
        /// </summary>
        protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
        {
            switch(key)
            {
                // value must be null or of the class for its key, or the cast throws.
                case 0: return Read((global::ProtoData.ChatResponse)value, source);
                case 1: return Read((global::ProtoData.EnterStallResponse)value, source);
                case 2: return Read((global::ProtoData.BuyItemResponse)value, source);
                case 3: return Read((global::ProtoData.VoicePackage)value, source);
                case 4: return Read((global::CalvoVel.ProtoData.LogData)value, source);
                case 5: return Read((global::CalvoVel.ProtoData.LogDataCollection)value, source);
                // Reading through key 6 can return a ChatResponse, EnterStallResponse or
                // BuyItemResponse, depending on which wrapper field is in the stream.
                case 6: return Read((global::ProtoData.Response)value, source);
                case 7: return Read((global::ProtoData.ChangeNameRequest)value, source);
                case 8: return Read((global::ProtoData.KickPlayerRequest)value, source);
                case 9: return Read((global::ProtoData.LoginToChatRequest)value, source);
                case 10: return Read((global::ProtoData.MessageToPlayerRequest)value, source);
                case 11: return Read((global::ProtoData.MessageToWorldRequest)value, source);
                case 12: return Read((global::ProtoData.VoiceToPlayerRequest)value, source);
                case 13: return Read((global::ProtoData.VoiceToWorldRequest)value, source);
                case 14: return Read((global::ProtoData.PlayerInfoRequest)value, source);
                case 15: return Read((global::ProtoData.KickPlayerPackage)value, source);
                // Reading through key 16 returns a VoicePackage when field 500 is present.
                case 16: return Read((global::ProtoData.MessagePackage)value, source);
                case 17: return Read((global::ProtoData.PlayerInfo)value, source);
                case 18: return Read((global::ProtoData.AddItemRequest)value, source);
                case 19: return Read((global::ProtoData.BuyItemRequest)value, source);
                case 20: return Read((global::ProtoData.DeleteItemRequest)value, source);
                case 21: return Read((global::ProtoData.EnterStallRequest)value, source);
                case 22: return Read((global::ProtoData.ResetStallRequest)value, source);
                case 23: return Read((global::ProtoData.StallItem)value, source);
                // An unrecognised key returns null without reading from source.
                default: return null;
            }
        }
    }
}
#pragma warning restore CS1591, CS0612
