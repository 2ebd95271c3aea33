/*
 * Declares plain data classes that protobuf-net turns into and out of Protocol Buffers bytes, with
 * each property bound to a fixed field number by its ProtoMember attribute. Most classes implement
 * ITransferable and hold only auto-properties. The classes deriving from Response and
 * MessagePackage are tied to their bases by ProtoInclude numbers, so a base-typed value can carry
 * any listed subclass and be read back as that subclass. LogData, in the second namespace,
 * implements IExtensible instead and keeps unrecognised fields in an extension object. Apart from
 * that accessor there is no logic here: every peer reading these bytes must use the same field
 * numbers and types.
 */
namespace ProtoData
{
  using ProtoBuf;
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;

  /// <summary>
  /// Every member is marked IsRequired, which makes protobuf-net write the value even when it
  /// equals the type default, so a Level of 0 or an IsOnline of false still appears on the wire
  /// instead of being left out.
  /// </summary>
  [ProtoContract(Name=@"PlayerInfo")]
  [global::System.Serializable]
  public class PlayerInfo : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Guid { get; set; }
    
    [ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public int Level { get; set; }
    
    [ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Name { get; set; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"IsOnline", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsOnline { get; set; }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public int Avatar { get; set; }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"CustomAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CustomAvatar { get; set; }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"SocialId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SocialId { get; set; }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"SocialPlatform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string SocialPlatform { get; set; }
  }
  
  [ProtoContract(Name=@"PlayerInfoRequest")]
  [global::System.Serializable]
  public class PlayerInfoRequest : ITransferable
  {
    /// <summary>
    /// The Guid strings go out as one repeated field 1. protobuf-net writes nothing for an empty
    /// array, so after reading, Guids can be null rather than a zero-length array, and a receiver
    /// has to allow for both.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"Guids", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string[] Guids { get; set; }
  }
  
  /// <summary>
  /// Has no members and no ProtoContract attribute; it is an ITransferable that carries no fields
  /// of its own.
  /// </summary>
  public class EmptyTransfer : ITransferable
  {
  }

  /// <summary>
  /// Response lists this class under ProtoInclude 1500, so its fields 1 to 4 are written inside
  /// that nested sub-message and do not clash with Response.ErrorCode, which also uses field 1.
  /// These four fields have the same numbers and types as the first four of StallItem.
  /// </summary>
  [ProtoContract(Name=@"BuyItemResponse")]
  [global::System.Serializable]
  public class BuyItemResponse : Response
  {
    [ProtoMember(1, IsRequired = true, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort Position { get; set; }
    
    [ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort ItemId { get; set; }
    
    /// <summary>
    /// Quantity is a byte, so one entry holds 0 to 255, while Position, ItemId and Price are ushort
    /// and top out at 65535; for example, a quantity of 300 cannot be expressed, but a price of 300
    /// can.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"Quantity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte Quantity { get; set; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort Price { get; set; }
  }
  
  [ProtoContract(Name=@"ResetStallRequest")]
  [global::System.Serializable]
  public class ResetStallRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Guid { get; set; }
  }
  
  [ProtoContract(Name=@"DeleteItemRequest")]
  [global::System.Serializable]
  public class DeleteItemRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort Position { get; set; }
  }
  
  [ProtoContract(Name=@"BuyItemRequest")]
  [global::System.Serializable]
  public class BuyItemRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort Position { get; set; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort Price { get; set; }
  }
  
  /// <summary>
  /// Matches StallItem for fields 1 to 6 but puts PostTime at 7, where StallItem has Buyer, and
  /// StallItem moves PostTime to 8. Bytes written from one of these two classes cannot be read as
  /// the other, because field 7 is a varint in one and a length-delimited string in the other.
  /// </summary>
  [ProtoContract(Name=@"AddItemRequest")]
  [global::System.Serializable]
  public class AddItemRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort Position { get; set; }
    
    [ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort ItemId { get; set; }
    
    [ProtoMember(3, IsRequired = true, Name=@"Quantity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte Quantity { get; set; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort Price { get; set; }
    
    /// <summary>
    /// MinLevel is a byte (0 to 255), while PlayerInfo.Level and EnterStallResponse.Level are int,
    /// so a level above 255 cannot be carried in this field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MinLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte MinLevel { get; set; }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"IsPost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsPost { get; set; }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"PostTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public long PostTime { get; set; }
  }
  
  /// <summary>
  /// One entry of the list sent in EnterStallResponse.Items, encoded as its own nested message.
  /// </summary>
  [ProtoContract(Name=@"StallItem")]
  [global::System.Serializable]
  public class StallItem : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"Position", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort Position { get; set; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort ItemId { get; set; }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Quantity", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte Quantity { get; set; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort Price { get; set; }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"MinLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public byte MinLevel { get; set; }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"IsPost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool IsPost { get; set; }
    
    /// <summary>
    /// Buyer is a string, so a null value here and a null Guid elsewhere rely on how protobuf-net
    /// treats null references, not on any check in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Buyer", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Buyer { get; set; }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"PostTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public long PostTime { get; set; }
  }
  
  /// <summary>
  /// Fields 1 to 3 and 8 have the same numbers and types as in LoginToChatRequest (ServiceVersion,
  /// Platform, AppVersion, Channel), but the two classes stay separate contracts with no shared
  /// base.
  /// </summary>
  [ProtoContract(Name=@"EnterStallRequest")]
  [global::System.Serializable]
  public class EnterStallRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"ServiceVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort ServiceVersion { get; set; }
    
    [ProtoMember(2, IsRequired = true, Name=@"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Platform { get; set; }
    
    [ProtoMember(3, IsRequired = true, Name=@"AppVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AppVersion { get; set; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"GuestId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GuestId { get; set; }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"GuestName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string GuestName { get; set; }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"MasterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string MasterId { get; set; }
    
    /// <summary>
    /// CellCount is a ushort here and in EnterStallResponse, so the request value and the response
    /// value share the same range of 0 to 65535.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"CellCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort CellCount { get; set; }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Channel { get; set; }
  }
  
  /// <summary>
  /// Response lists this class under ProtoInclude 1000, so a value typed as Response can hold it
  /// and is rebuilt as EnterStallResponse when read.
  /// </summary>
  [ProtoContract(Name=@"EnterStallResponse")]
  [global::System.Serializable]
  public class EnterStallResponse : Response
  {
    [ProtoMember(1, IsRequired = true, Name=@"Guid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Guid { get; set; }
    
    [ProtoMember(2, IsRequired = true, Name=@"Owner", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Owner { get; set; }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"CellCount", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort CellCount { get; set; }
    
    /// <summary>
    /// Each StallItem is written as its own nested message under field 4. An empty list writes
    /// nothing, so after reading, Items may be null rather than empty.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<StallItem> Items { get; set; }
    
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"NeedHelp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool NeedHelp { get; set; }
    
    [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"PostExpiredAfterMinutes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public int PostExpiredAfterMinutes { get; set; }
    
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public int Level { get; set; }

    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Avatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public int Avatar { get; set; }

    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"CustomAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string CustomAvatar { get; set; }
  }
}
namespace CalvoVel.ProtoData
{
  using ProtoBuf;
  
  /// <summary>
  /// Unlike the classes above, this one uses explicit backing fields and implements IExtensible
  /// rather than ITransferable. No member uses field number 4; the numbering goes from 3 to 5.
  /// </summary>
  [ProtoContract(Name=@"LogData")]
  [global::System.Serializable]
  public class LogData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Type and Message have no initializer, so they stay null until they are set.
    /// </summary>
    private string _type;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Type
    {
      get { return _type; }
      set { _type = value; }
    }
    
    private string _message;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Message
    {
      get { return _message; }
      set { _message = value; }
    }

    /// <summary>
    /// StackTrace is optional with DefaultValue(""), so protobuf-net skips writing it when it
    /// equals "", and when the field is absent on read, the initializer leaves it as "" rather than
    /// null.
    /// </summary>
    private string _stackTrace = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"StackTrace", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string StackTrace
    {
      get { return _stackTrace; }
      set { _stackTrace = value; }
    }

    /// <summary>
    /// Platform also starts as "", but IsRequired makes it written even when empty, so the
    /// DefaultValue attribute does not lead to it being skipped.
    /// </summary>
    private string _platform = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string Platform
    {
      get { return _platform; }
      set { _platform = value; }
    }

    /// <summary>
    /// Follows the same optional pattern as StackTrace: it is omitted from the output when empty,
    /// and read back as "" when absent.
    /// </summary>
    private string _osVersion = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"OSVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string OSVersion
    {
      get { return _osVersion; }
      set { _osVersion = value; }
    }

    /// <summary>
    /// Follows the same required pattern as Platform: it is always written, even as "".
    /// </summary>
    private string _appVersion = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"AppVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [System.ComponentModel.DefaultValue("")]
    public string AppVersion
    {
      get { return _appVersion; }
      set { _appVersion = value; }
    }
    
    /// <summary>
    /// If never set, FirstTime and LastTime hold DateTime.MinValue, and because both are required,
    /// that value is still written.
    /// </summary>
    private System.DateTime _firstTime;
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"FirstTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.DateTime FirstTime
    {
      get { return _firstTime; }
      set { _firstTime = value; }
    }
    
    private System.DateTime _lastTime;
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"LastTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public System.DateTime LastTime
    {
      get { return _lastTime; }
      set { _lastTime = value; }
    }
    
    private int _count;
    [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Count", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public int Count
    {
      get { return _count; }
      set { _count = value; }
    }
		
    /// <summary>
    /// Holds fields found in the input whose numbers no member declares, for example 4; it starts
    /// null.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// protobuf-net calls this when reading and writing. Extensible.GetExtensionObject creates
    /// storage in the field only when createIfMissing is true, so with false it can return null;
    /// stored unknown fields are written back out when the object is serialised again.
    /// </summary>
    public global::ProtoBuf.IExtension GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
namespace ProtoData
{
  using ProtoBuf;
  
  [ProtoContract(Name=@"ChangeNameRequest")]
  [global::System.Serializable]
  public class ChangeNameRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerName { get; set; }
  }
  
  /// <summary>
  /// Response lists this class under ProtoInclude 500. Its Timestamp has the same long type as
  /// MessagePackage.Timestamp and LoginToChatRequest.LastReadTimestamp.
  /// </summary>
  [ProtoContract(Name=@"ChatResponse")]
  [global::System.Serializable]
  public class ChatResponse : Response
  {
    [ProtoMember(1, IsRequired = true, Name=@"Timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public long Timestamp { get; set; }
  }
  
  /// <summary>
  /// Holds ResetData at field 1, while KickPlayerRequest holds its ResetData at field 3, so the two
  /// classes are not interchangeable on the wire even though they share that flag.
  /// </summary>
  [ProtoContract(Name=@"KickPlayerPackage")]
  [global::System.Serializable]
  public class KickPlayerPackage : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"ResetData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ResetData { get; set; }
  }
  
  [ProtoContract(Name=@"KickPlayerRequest")]
  [global::System.Serializable]
  public class KickPlayerRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name = @"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string PlayerId { get; set; }

    [ProtoMember(2, IsRequired = true, Name=@"LoginDisabled", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool LoginDisabled { get; set; }
    
    [ProtoMember(3, IsRequired = true, Name=@"ResetData", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool ResetData { get; set; }
  }
  
  [ProtoContract(Name=@"LoginToChatRequest")]
  [global::System.Serializable]
  public class LoginToChatRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"ServiceVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public ushort ServiceVersion { get; set; }
    
    [ProtoMember(2, IsRequired = true, Name=@"Platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Platform { get; set; }
    
    [ProtoMember(3, IsRequired = true, Name=@"AppVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string AppVersion { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PlayerId { get; set; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"PlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string PlayerName { get; set; }

    [ProtoMember(6, IsRequired = true, Name=@"Launch", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool Launch { get; set; }

    /// <summary>
    /// Same long type as MessagePackage.Timestamp and ChatResponse.Timestamp, so a value taken from
    /// either can be sent back here unchanged.
    /// </summary>
    [ProtoMember(7, IsRequired = true, Name=@"LastReadTimestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public long LastReadTimestamp { get; set; }
    
    [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Channel { get; set; }
  }

  /// <summary>
  /// A MessagePackage value may hold a VoicePackage: protobuf-net writes the subclass fields in a
  /// nested message under field 500 and, when reading, builds a VoicePackage if that field is
  /// present.
  /// </summary>
  [ProtoContract(Name=@"MessagePackage")]
  [global::System.Serializable]
  [ProtoInclude(500, typeof(VoicePackage))]
  public class MessagePackage : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"FromPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FromPlayerId { get; set; }
    
    [ProtoMember(2, IsRequired = true, Name=@"FromPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string FromPlayerName { get; set; }
    
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Message { get; set; }
    
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Timestamp", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public long Timestamp { get; set; }
  }
  
  /// <summary>
  /// VoiceToPlayerRequest repeats these two fields at the same numbers and adds VoiceName at 3, but
  /// it does not inherit from this class.
  /// </summary>
  [ProtoContract(Name=@"MessageToPlayerRequest")]
  [global::System.Serializable]
  public class MessageToPlayerRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"ToPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ToPlayerId { get; set; }
    
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Message { get; set; }
  }
  
  [ProtoContract(Name=@"MessageToWorldRequest")]
  [global::System.Serializable]
  public class MessageToWorldRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Message { get; set; }
  }
  
  /// <summary>
  /// Base for ChatResponse, EnterStallResponse and BuyItemResponse at sub-message numbers 500, 1000
  /// and 1500. The reader uses these numbers to pick which subclass to build, so they must stay
  /// distinct from each other and from ErrorCode's field 1.
  /// </summary>
  [ProtoContract(Name=@"Response")]
  [global::System.Serializable]
  [ProtoInclude(500, typeof(ChatResponse))]
  [ProtoInclude(1000, typeof(EnterStallResponse))]
  [ProtoInclude(1500, typeof(BuyItemResponse))]
  public class Response : ITransferable
  {
    /// <summary>
    /// Required, so an ErrorCode of 0 is still written rather than omitted.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"ErrorCode", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public int ErrorCode { get; set; }
  }
  
  /// <summary>
  /// VoiceName reuses field number 1. This is allowed because it sits in the nested sub-message
  /// under MessagePackage's field 500, apart from FromPlayerId.
  /// </summary>
  [ProtoContract(Name=@"VoicePackage")]
  [global::System.Serializable]
  public class VoicePackage : MessagePackage
  {
    [ProtoMember(1, IsRequired = true, Name=@"VoiceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string VoiceName { get; set; }
  }
  
  [ProtoContract(Name=@"VoiceToPlayerRequest")]
  [global::System.Serializable]
  public class VoiceToPlayerRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"ToPlayerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string ToPlayerId { get; set; }
    
    [ProtoMember(2, IsRequired = true, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Message { get; set; }

    [ProtoMember(3, IsRequired = true, Name=@"VoiceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string VoiceName { get; set; }
  }
  
  /// <summary>
  /// Adds VoiceName at field 2 to the single field of MessageToWorldRequest, as
  /// VoiceToPlayerRequest adds it at 3; the request classes do not inherit from one another, so
  /// each is its own contract.
  /// </summary>
  [ProtoContract(Name=@"VoiceToWorldRequest")]
  [global::System.Serializable]
  public class VoiceToWorldRequest : ITransferable
  {
    [ProtoMember(1, IsRequired = true, Name=@"Message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Message { get; set; }

    [ProtoMember(2, IsRequired = true, Name=@"VoiceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string VoiceName { get; set; }
  }
}
