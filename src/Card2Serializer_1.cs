/*
 * Converts a fixed set of Card2pb message types to and from the protobuf wire format by extending
 * the protobuf-net TypeModel. GetKeyImpl maps a runtime Type to an integer key through knownTypes.
 * The base model hands that key back to Serialize or Deserialize, whose switches cast the object
 * and call the matching private static Write or Read overload. Each Write emits its known fields
 * in ascending field number and then appends stored extension data. Each Read loops over field
 * headers, creates the target object only when needed, and merges values into it. Nested messages
 * are written and read inside length-delimited sub-items by recursive calls to the same overloads.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using Card2pb;
public sealed partial class Card2Serializer_1 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Lookup from message Type to the integer key used by the Serialize and Deserialize switches.
  /// The keys those switches handle are 0 through 10 plus 251 and 252, so the numbering is not
  /// contiguous.
  /// </summary>
  private static readonly Dictionary<Type, int> knownTypes;
  protected override int GetKeyImpl(Type key)
  {
    int index;
    // TryGetValue avoids an exception for an unregistered type. Such a type yields -1, which
    // signals to the base TypeModel that this model has no serializer for it.
    return knownTypes.TryGetValue(key, out index) ? index : -1;
  }
  protected override void Serialize(int key, object obj, ProtoWriter writer)
  {
    // The key must be one of the values listed in knownTypes. An unmatched key falls through the
    // switch and writes nothing, without any error.
    switch (key)
    {
      case 0: Card2Serializer_1.Write((Card2pb.AbsorbRuneRequest) obj, writer); break;
      case 1: Card2Serializer_1.Write((Card2pb.AbsorbRuneResponse) obj, writer); break;
      case 2: Card2Serializer_1.Write((Card2pb.AccountBindRequest) obj, writer); break;
      case 3: Card2Serializer_1.Write((Card2pb.AccountBindResponse) obj, writer); break;
      case 4: Card2Serializer_1.Write((Card2pb.ActRewardRequest) obj, writer); break;
      case 5: Card2Serializer_1.Write((Card2pb.ActRewardResponse) obj, writer); break;
      case 6: Card2Serializer_1.Write((Card2pb.Config) obj, writer); break;
      case 7: Card2Serializer_1.Write((Card2pb.NewBountyTaskConfig) obj, writer); break;
      case 8: Card2Serializer_1.Write((Card2pb.newBountyTaskResponse) obj, writer); break;
      case 9: Card2Serializer_1.Write((Card2pb.BattleCardsPropertyRequest) obj, writer); break;
      case 10: Card2Serializer_1.Write((Card2pb.SkillProperty) obj, writer); break;
      case 251: Card2Serializer_1.Write((Card2pb.RandReward) obj, writer); break;
      case 252: Card2Serializer_1.Write((Card2pb.Skill) obj, writer); break;
    }
  }
  protected override object Deserialize(int key, object obj, ProtoReader reader)
  {
    // When obj is null, the Read overloads build a new instance. When obj is an existing instance,
    // incoming fields are merged into it and the same object is returned.
    switch (key)
    {
      case 0: return Card2Serializer_1.Read((Card2pb.AbsorbRuneRequest) obj, reader);
      case 1: return Card2Serializer_1.Read((Card2pb.AbsorbRuneResponse) obj, reader);
      case 2: return Card2Serializer_1.Read((Card2pb.AccountBindRequest) obj, reader);
      case 3: return Card2Serializer_1.Read((Card2pb.AccountBindResponse) obj, reader);
      case 4: return Card2Serializer_1.Read((Card2pb.ActRewardRequest) obj, reader);
      case 5: return Card2Serializer_1.Read((Card2pb.ActRewardResponse) obj, reader);
      case 6: return Card2Serializer_1.Read((Card2pb.Config) obj, reader);
      case 7: return Card2Serializer_1.Read((Card2pb.NewBountyTaskConfig) obj, reader);
      case 8: return Card2Serializer_1.Read((Card2pb.newBountyTaskResponse) obj, reader);
      case 9: return Card2Serializer_1.Read((Card2pb.BattleCardsPropertyRequest) obj, reader);
      case 10: return Card2Serializer_1.Read((Card2pb.SkillProperty) obj, reader);
      case 251: return Card2Serializer_1.Read((Card2pb.RandReward) obj, reader);
      case 252: return Card2Serializer_1.Read((Card2pb.Skill) obj, reader);
    }
    // Reached only for a key that none of the cases handle, so the caller gets null instead of an
    // object.
    return null;
  }
  private static void Write(Card2pb.AbsorbRuneRequest obj, ProtoWriter writer)
  {
    // The check compares exact runtime types, so a derived instance is rejected through
    // ThrowUnexpectedSubtype instead of being written with only the base fields.
    if (obj.GetType() != typeof (Card2pb.AbsorbRuneRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.AbsorbRuneRequest), obj.GetType());
    // Both int fields are written unconditionally, even when zero. For example, user_card_id = 0
    // still produces the tag byte 0x08 followed by a single 0x00 byte.
    int num = obj.user_card_id;
    // The field header packs the field number and wire type as (1 << 3) | 0 = 0x08. Field 2
    // becomes 0x10 the same way.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(num, writer);
    int site = obj.site;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(site, writer);
    // Writes back any unknown fields that Read stored on this object, so fields this model does
    // not know survive a read-then-write round trip.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static AbsorbRuneRequest Read(AbsorbRuneRequest obj, ProtoReader reader)
  {
    int key;
    // ReadFieldHeader returns the next field number and returns 0 at the end of the message or the
    // current sub-item, which ends the loop.
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      switch (key)
      {
        case 1:
          // The object is created lazily on the first field. NoteObject registers the new instance
          // with the reader's object tracking before any field is assigned.
          if (obj == null)
          {
            Card2pb.AbsorbRuneRequest absorbRuneRequest = new Card2pb.AbsorbRuneRequest();
            ProtoReader.NoteObject(absorbRuneRequest, reader);
            obj = absorbRuneRequest;
          }
          // If field 1 appears more than once in the input, each read overwrites the previous one,
          // so the last value wins.
          int num1 = reader.ReadInt32();
          obj.user_card_id = num1;
          break;
        case 2:
          if (obj == null)
          {
            Card2pb.AbsorbRuneRequest absorbRuneRequest = new Card2pb.AbsorbRuneRequest();
            ProtoReader.NoteObject(absorbRuneRequest, reader);
            obj = absorbRuneRequest;
          }
          int num2 = reader.ReadInt32();
          obj.site = num2;
          break;
        // Any field number other than 1 or 2 is kept as extension data instead of being skipped,
        // which is what AppendExtensionData in Write later re-emits.
        default:
          if (obj == null)
          {
            Card2pb.AbsorbRuneRequest absorbRuneRequest = new Card2pb.AbsorbRuneRequest();
            ProtoReader.NoteObject(absorbRuneRequest, reader);
            obj = absorbRuneRequest;
          }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    // Even an empty input with no field headers yields a fresh default instance, so this Read
    // never returns null.
    if (obj == null)
    {
      Card2pb.AbsorbRuneRequest absorbRuneRequest = new Card2pb.AbsorbRuneRequest();
      ProtoReader.NoteObject(absorbRuneRequest, reader);
      obj = absorbRuneRequest;
    }
    return obj;
  }
  private static void Write(Card2pb.AbsorbRuneResponse obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.AbsorbRuneResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.AbsorbRuneResponse), obj.GetType());
    // The bool is always written as a one-byte varint, 0 or 1, under field 1.
    bool status = obj.status;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(status, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static AbsorbRuneResponse Read(AbsorbRuneResponse obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      // With a single known field, an if/else stands in for a switch. Everything except field 1
      // goes to extension data.
      if (key == 1)
      {
        if (obj == null)
        {
          Card2pb.AbsorbRuneResponse absorbRuneResponse = new Card2pb.AbsorbRuneResponse();
          ProtoReader.NoteObject(absorbRuneResponse, reader);
          obj = absorbRuneResponse;
        }
        bool flag = reader.ReadBoolean();
        obj.status = flag;
      }
      else
      {
        if (obj == null)
        {
          Card2pb.AbsorbRuneResponse absorbRuneResponse = new Card2pb.AbsorbRuneResponse();
          ProtoReader.NoteObject(absorbRuneResponse, reader);
          obj = absorbRuneResponse;
        }
        reader.AppendExtensionData(obj);
      }
    }
    if (obj == null)
    {
      Card2pb.AbsorbRuneResponse absorbRuneResponse = new Card2pb.AbsorbRuneResponse();
      ProtoReader.NoteObject(absorbRuneResponse, reader);
      obj = absorbRuneResponse;
    }
    return obj;
  }
  private static void Write(Card2pb.AccountBindRequest obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.AccountBindRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.AccountBindRequest), obj.GetType());
    string session = obj.session;
    // A null string omits the field entirely. An empty string is still written, as the header plus
    // a zero length prefix.
    if (session != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(session, writer);
    }
    string username = obj.username;
    if (username != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(username, writer);
    }
    string password = obj.password;
    if (password != null)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(password, writer);
    }
    // Unknown fields captured earlier are appended after session, username and password, after the
    // known fields.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static AccountBindRequest Read(AccountBindRequest obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      switch (key)
      {
        case 1:
          if (obj == null)
          {
            Card2pb.AccountBindRequest accountBindRequest = new Card2pb.AccountBindRequest();
            ProtoReader.NoteObject(accountBindRequest, reader);
            obj = accountBindRequest;
          }
          string str1 = reader.ReadString();
          // A string is assigned only when ReadString returns non-null, so a null result leaves
          // any value already on a merged object untouched.
          if (str1 != null)
          {
            obj.session = str1;
            break;
          }
          break;
        case 2:
          if (obj == null)
          {
            Card2pb.AccountBindRequest accountBindRequest = new Card2pb.AccountBindRequest();
            ProtoReader.NoteObject(accountBindRequest, reader);
            obj = accountBindRequest;
          }
          string str2 = reader.ReadString();
          if (str2 != null)
          {
            obj.username = str2;
            break;
          }
          break;
        case 3:
          if (obj == null)
          {
            Card2pb.AccountBindRequest accountBindRequest = new Card2pb.AccountBindRequest();
            ProtoReader.NoteObject(accountBindRequest, reader);
            obj = accountBindRequest;
          }
          // Field 3 follows the same pattern as fields 1 and 2. Repeated occurrences overwrite, so
          // the last password in the stream is kept.
          string str3 = reader.ReadString();
          if (str3 != null)
          {
            obj.password = str3;
            break;
          }
          break;
        default:
          if (obj == null)
          {
            Card2pb.AccountBindRequest accountBindRequest = new Card2pb.AccountBindRequest();
            ProtoReader.NoteObject(accountBindRequest, reader);
            obj = accountBindRequest;
          }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null)
    {
      Card2pb.AccountBindRequest accountBindRequest = new Card2pb.AccountBindRequest();
      ProtoReader.NoteObject(accountBindRequest, reader);
      obj = accountBindRequest;
    }
    return obj;
  }
  private static void Write(Card2pb.AccountBindResponse obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.AccountBindResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.AccountBindResponse), obj.GetType());
    // Same layout as AbsorbRuneResponse: a single boolean status under field 1 plus extension
    // data.
    bool status = obj.status;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(status, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static AccountBindResponse Read(AccountBindResponse obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      // Any field other than 1 is preserved as extension data on the lazily created object.
      if (key == 1)
      {
        if (obj == null)
        {
          Card2pb.AccountBindResponse accountBindResponse = new Card2pb.AccountBindResponse();
          ProtoReader.NoteObject(accountBindResponse, reader);
          obj = accountBindResponse;
        }
        bool flag = reader.ReadBoolean();
        obj.status = flag;
      }
      else
      {
        if (obj == null)
        {
          Card2pb.AccountBindResponse accountBindResponse = new Card2pb.AccountBindResponse();
          ProtoReader.NoteObject(accountBindResponse, reader);
          obj = accountBindResponse;
        }
        reader.AppendExtensionData(obj);
      }
    }
    if (obj == null)
    {
      Card2pb.AccountBindResponse accountBindResponse = new Card2pb.AccountBindResponse();
      ProtoReader.NoteObject(accountBindResponse, reader);
      obj = accountBindResponse;
    }
    return obj;
  }
  private static void Write(Card2pb.ActRewardRequest obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.ActRewardRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.ActRewardRequest), obj.GetType());
    // The id is written even when it is 0, so the receiver always sees field 1.
    int id = obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(id, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static ActRewardRequest Read(ActRewardRequest obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      // A field-1 value of any width is read as Int32 and overwrites id.
      if (key == 1)
      {
        if (obj == null)
        {
          Card2pb.ActRewardRequest actRewardRequest = new Card2pb.ActRewardRequest();
          ProtoReader.NoteObject(actRewardRequest, reader);
          obj = actRewardRequest;
        }
        int num = reader.ReadInt32();
        obj.id = num;
      }
      else
      {
        if (obj == null)
        {
          Card2pb.ActRewardRequest actRewardRequest = new Card2pb.ActRewardRequest();
          ProtoReader.NoteObject(actRewardRequest, reader);
          obj = actRewardRequest;
        }
        reader.AppendExtensionData(obj);
      }
    }
    if (obj == null)
    {
      Card2pb.ActRewardRequest actRewardRequest = new Card2pb.ActRewardRequest();
      ProtoReader.NoteObject(actRewardRequest, reader);
      obj = actRewardRequest;
    }
    return obj;
  }
  private static void Write(Card2pb.ActRewardResponse obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.ActRewardResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.ActRewardResponse), obj.GetType());
    bool status = obj.status;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(status, writer);
    // A null reward omits field 2. On reading, an absent field 2 leaves reward as the target
    // object already had it.
    Card2pb.RandReward reward = obj.reward;
    if (reward != null)
    {
      // WireType.String marks a length-delimited block. StartSubItem reserves the length prefix
      // that EndSubItem fills in once the nested Write has finished.
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      SubItemToken token1 = ProtoWriter.StartSubItem(reward, writer);
      Card2Serializer_1.Write(reward, writer);
      ProtoWriter.EndSubItem(token1, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static ActRewardResponse Read(ActRewardResponse obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      if (key == 1)
      {
        if (obj == null)
        {
          Card2pb.ActRewardResponse actRewardResponse = new Card2pb.ActRewardResponse();
          ProtoReader.NoteObject(actRewardResponse, reader);
          obj = actRewardResponse;
        }
        bool flag = reader.ReadBoolean();
        // Status is overwritten by each field-1 occurrence.
        obj.status = flag;
      }
      else if (key == 2)
      {
        if (obj == null)
        {
          Card2pb.ActRewardResponse actRewardResponse = new Card2pb.ActRewardResponse();
          ProtoReader.NoteObject(actRewardResponse, reader);
          obj = actRewardResponse;
        }
        // The reward is read into the existing RandReward when there is one, so repeated field-2
        // blocks merge field by field into a single object.
        // The sub-item token bounds the inner Read to this length-delimited block. Leaving out
        // EndSubItem would desync every field that follows.
        SubItemToken token = ProtoReader.StartSubItem(reader);
        Card2pb.RandReward reward = Card2Serializer_1.Read(obj.reward, reader);
        ProtoReader.EndSubItem(token, reader);
        // The null check keeps an existing reward when the nested Read returns nothing. The nested
        // Read always returns an instance, so in practice reward is replaced by the merged object.
        if (reward != null)
          obj.reward = reward;
      }
      else
      {
        if (obj == null)
        {
          Card2pb.ActRewardResponse actRewardResponse = new Card2pb.ActRewardResponse();
          ProtoReader.NoteObject(actRewardResponse, reader);
          obj = actRewardResponse;
        }
        reader.AppendExtensionData(obj);
      }
    }
    if (obj == null)
    {
      Card2pb.ActRewardResponse actRewardResponse = new Card2pb.ActRewardResponse();
      ProtoReader.NoteObject(actRewardResponse, reader);
      obj = actRewardResponse;
    }
    return obj;
  }
  private static void Write(Card2pb.Config obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.Config))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.Config), obj.GetType());
    // All three counters are written unconditionally, in field order 1, 2, 3, even when zero.
    int speedUpNum = obj.speedUpNum;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(speedUpNum, writer);
    int taskNum = obj.taskNum;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(taskNum, writer);
    int refreshNum = obj.refreshNum;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(refreshNum, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static Config Read(Config obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      // Each known counter overwrites its property. A field number outside 1 to 3 is stored as
      // extension data.
      switch (key)
      {
        case 1:
          if (obj == null)
          {
            Card2pb.Config config = new Card2pb.Config();
            ProtoReader.NoteObject(config, reader);
            obj = config;
          }
          int num1 = reader.ReadInt32();
          obj.speedUpNum = num1;
          break;
        case 2:
          if (obj == null)
          {
            Card2pb.Config config = new Card2pb.Config();
            ProtoReader.NoteObject(config, reader);
            obj = config;
          }
          int num2 = reader.ReadInt32();
          obj.taskNum = num2;
          break;
        case 3:
          if (obj == null)
          {
            Card2pb.Config config = new Card2pb.Config();
            ProtoReader.NoteObject(config, reader);
            obj = config;
          }
          int num3 = reader.ReadInt32();
          obj.refreshNum = num3;
          break;
        default:
          if (obj == null)
          {
            Card2pb.Config config = new Card2pb.Config();
            ProtoReader.NoteObject(config, reader);
            obj = config;
          }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null)
    {
      Card2pb.Config config = new Card2pb.Config();
      ProtoReader.NoteObject(config, reader);
      obj = config;
    }
    return obj;
  }
  private static void Write(Card2pb.NewBountyTaskConfig obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.NewBountyTaskConfig))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.NewBountyTaskConfig), obj.GetType());
    int id = obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(id, writer);
    int createTime = obj.createTime;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(createTime, writer);
    // The cards list is written unpacked, with one header per element. For example, [5, 7] becomes
    // the bytes 0x18 0x05 0x18 0x07, where 0x18 is (3 << 3) | 0. A null list writes nothing, and
    // an empty list also writes nothing.
    List<int> cards = obj.cards;
    if (cards != null)
    {
      using (List<int>.Enumerator enumerator = cards.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          int current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
          ProtoWriter.WriteInt32(current, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static NewBountyTaskConfig Read(NewBountyTaskConfig obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      switch (key)
      {
        case 1:
          if (obj == null)
          {
            Card2pb.NewBountyTaskConfig bountyTaskConfig = new Card2pb.NewBountyTaskConfig();
            ProtoReader.NoteObject(bountyTaskConfig, reader);
            obj = bountyTaskConfig;
          }
          int num1 = reader.ReadInt32();
          obj.id = num1;
          break;
        case 2:
          if (obj == null)
          {
            Card2pb.NewBountyTaskConfig bountyTaskConfig = new Card2pb.NewBountyTaskConfig();
            ProtoReader.NoteObject(bountyTaskConfig, reader);
            obj = bountyTaskConfig;
          }
          int num2 = reader.ReadInt32();
          obj.createTime = num2;
          break;
        case 3:
          if (obj == null)
          {
            Card2pb.NewBountyTaskConfig bountyTaskConfig = new Card2pb.NewBountyTaskConfig();
            ProtoReader.NoteObject(bountyTaskConfig, reader);
            obj = bountyTaskConfig;
          }
          // intList keeps the list as it was before this field. The comparison on the assignment
          // further down then reveals whether a new list had to be created.
          List<int> cards = obj.cards;
          List<int> intList = cards;
          if (cards == null)
            cards = new List<int>();
          // Both encodings are accepted: a varint wire type carries one element, and a
          // length-delimited block carries a packed run of elements.
          if (reader.WireType != WireType.String)
          {
            cards.Add(reader.ReadInt32());
          }
          else
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // HasSubValue keeps returning true until the packed block's bytes are used up. For a
            // packed payload 0x05 0x07, the loop adds 5 and then 7.
            while (ProtoReader.HasSubValue(WireType.Variant, reader))
              cards.Add(reader.ReadInt32());
            ProtoReader.EndSubItem(token, reader);
          }
          // If an existing list was filled in place, the result is null and no reassignment
          // happens. If a new list was created, it is assigned to obj.cards. Repeated field-3
          // entries append to the same list.
          intList = intList == cards ? null : cards;
          if (intList != null)
          {
            obj.cards = intList;
            break;
          }
          break;
        default:
          if (obj == null)
          {
            Card2pb.NewBountyTaskConfig bountyTaskConfig = new Card2pb.NewBountyTaskConfig();
            ProtoReader.NoteObject(bountyTaskConfig, reader);
            obj = bountyTaskConfig;
          }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null)
    {
      Card2pb.NewBountyTaskConfig bountyTaskConfig = new Card2pb.NewBountyTaskConfig();
      ProtoReader.NoteObject(bountyTaskConfig, reader);
      obj = bountyTaskConfig;
    }
    return obj;
  }
  private static void Write(Card2pb.newBountyTaskResponse obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.newBountyTaskResponse))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.newBountyTaskResponse), obj.GetType());
    int endTaskNum = obj.endTaskNum;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(endTaskNum, writer);
    // Both counters are always written. The nested config and the task list are written only when
    // non-null.
    int bountyRefreshNum = obj.bountyRefreshNum;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(bountyRefreshNum, writer);
    Card2pb.Config config = obj.config;
    if (config != null)
    {
      // The nested Config is written as a length-delimited field 3, with StartSubItem and
      // EndSubItem framing its bytes.
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(config, writer);
      Card2Serializer_1.Write(config, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    List<Card2pb.NewBountyTaskConfig> bountyTask = obj.bountyTask;
    if (bountyTask != null)
    {
      // Each task is written as its own field-4 sub-message, so a list of n tasks produces n
      // separate length-delimited blocks.
      using (List<Card2pb.NewBountyTaskConfig>.Enumerator enumerator = bountyTask.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Card2pb.NewBountyTaskConfig current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem(current, writer);
          Card2Serializer_1.Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static newBountyTaskResponse Read(newBountyTaskResponse obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      // num is declared once for the whole loop body and reused: first for values in fields 1 and
      // 2, then in case 4 to hold the current field number.
      int num;
      switch (key)
      {
        case 1:
          if (obj == null)
          {
            Card2pb.newBountyTaskResponse bountyTaskResponse = new Card2pb.newBountyTaskResponse();
            ProtoReader.NoteObject(bountyTaskResponse, reader);
            obj = bountyTaskResponse;
          }
          num = reader.ReadInt32();
          obj.endTaskNum = num;
          break;
        case 2:
          if (obj == null)
          {
            Card2pb.newBountyTaskResponse bountyTaskResponse = new Card2pb.newBountyTaskResponse();
            ProtoReader.NoteObject(bountyTaskResponse, reader);
            obj = bountyTaskResponse;
          }
          num = reader.ReadInt32();
          obj.bountyRefreshNum = num;
          break;
        case 3:
          if (obj == null)
          {
            Card2pb.newBountyTaskResponse bountyTaskResponse = new Card2pb.newBountyTaskResponse();
            ProtoReader.NoteObject(bountyTaskResponse, reader);
            obj = bountyTaskResponse;
          }
          // The config is merged into any existing obj.config. Repeated field-3 blocks therefore
          // combine into one Config instead of replacing each other.
          SubItemToken token1 = ProtoReader.StartSubItem(reader);
          Card2pb.Config config = Card2Serializer_1.Read(obj.config, reader);
          ProtoReader.EndSubItem(token1, reader);
          if (config != null)
          {
            obj.config = config;
            break;
          }
          break;
        case 4:
          if (obj == null)
          {
            Card2pb.newBountyTaskResponse bountyTaskResponse = new Card2pb.newBountyTaskResponse();
            ProtoReader.NoteObject(bountyTaskResponse, reader);
            obj = bountyTaskResponse;
          }
          List<Card2pb.NewBountyTaskConfig> bountyTask1 = obj.bountyTask;
          List<Card2pb.NewBountyTaskConfig> taskConfigList1 = bountyTask1;
          if (bountyTask1 == null)
            bountyTask1 = new List<Card2pb.NewBountyTaskConfig>();
          // The field number (4) is captured so that the loop can read consecutive field-4 entries
          // in one pass.
          num = reader.FieldNumber;
          do
          {
            SubItemToken token2 = ProtoReader.StartSubItem(reader);
            // Each element is read with a null target, so every block becomes a new
            // NewBountyTaskConfig. Elements are never merged with one another.
            Card2pb.NewBountyTaskConfig bountyTaskConfig = Card2Serializer_1.Read((Card2pb.NewBountyTaskConfig) null, reader);
            ProtoReader.EndSubItem(token2, reader);
            bountyTask1.Add(bountyTaskConfig);
          }
          while (reader.TryReadFieldHeader(num));
          // As with cards, the list is assigned back to obj only when a new one was created.
          // Otherwise the tasks were appended to the existing list in place.
          taskConfigList1 = taskConfigList1 == bountyTask1 ? null : bountyTask1;
          if (taskConfigList1 != null)
          {
            obj.bountyTask = taskConfigList1;
            break;
          }
          break;
        default:
          if (obj == null)
          {
            Card2pb.newBountyTaskResponse bountyTaskResponse = new Card2pb.newBountyTaskResponse();
            ProtoReader.NoteObject(bountyTaskResponse, reader);
            obj = bountyTaskResponse;
          }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null)
    {
      Card2pb.newBountyTaskResponse bountyTaskResponse = new Card2pb.newBountyTaskResponse();
      ProtoReader.NoteObject(bountyTaskResponse, reader);
      obj = bountyTaskResponse;
    }
    return obj;
  }
  private static void Write(Card2pb.BattleCardsPropertyRequest obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.BattleCardsPropertyRequest))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.BattleCardsPropertyRequest), obj.GetType());
    // enemy_id is a long, written with WriteInt64 under field 1 even when it is zero.
    long enemyId = obj.enemy_id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt64(enemyId, writer);
    // A null type omits field 2, while an empty string is still written.
    string type = obj.type;
    if (type != null)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(type, writer);
    }
    int battleType = obj.battle_type;
    // Unlike enemy_id, the three int fields 3, 4 and 5 are skipped when zero, so a zero costs no
    // bytes on the wire. On reading, the property then keeps whatever the target object already
    // holds.
    if (battleType != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(battleType, writer);
    }
    int bountyTaskId = obj.bounty_task_id;
    if (bountyTaskId != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(bountyTaskId, writer);
    }
    int area = obj.area;
    if (area != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(area, writer);
    }
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static BattleCardsPropertyRequest Read(BattleCardsPropertyRequest obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      switch (key)
      {
        case 1:
          if (obj == null)
          {
            Card2pb.BattleCardsPropertyRequest cardsPropertyRequest = new Card2pb.BattleCardsPropertyRequest();
            ProtoReader.NoteObject(cardsPropertyRequest, reader);
            obj = cardsPropertyRequest;
          }
          // ReadInt64 matches the WriteInt64 used for field 1, so the full 64-bit enemy_id range
          // round-trips.
          long num1 = reader.ReadInt64();
          obj.enemy_id = num1;
          break;
        case 2:
          if (obj == null)
          {
            Card2pb.BattleCardsPropertyRequest cardsPropertyRequest = new Card2pb.BattleCardsPropertyRequest();
            ProtoReader.NoteObject(cardsPropertyRequest, reader);
            obj = cardsPropertyRequest;
          }
          // A non-null string replaces type. A null result leaves the existing value as it is.
          string str = reader.ReadString();
          if (str != null)
          {
            obj.type = str;
            break;
          }
          break;
        case 3:
          if (obj == null)
          {
            Card2pb.BattleCardsPropertyRequest cardsPropertyRequest = new Card2pb.BattleCardsPropertyRequest();
            ProtoReader.NoteObject(cardsPropertyRequest, reader);
            obj = cardsPropertyRequest;
          }
          // battle_type, bounty_task_id and area each overwrite their property only when their
          // field is present in the stream.
          int num2 = reader.ReadInt32();
          obj.battle_type = num2;
          break;
        case 4:
          if (obj == null)
          {
            Card2pb.BattleCardsPropertyRequest cardsPropertyRequest = new Card2pb.BattleCardsPropertyRequest();
            ProtoReader.NoteObject(cardsPropertyRequest, reader);
            obj = cardsPropertyRequest;
          }
          int num3 = reader.ReadInt32();
          obj.bounty_task_id = num3;
          break;
        case 5:
          if (obj == null)
          {
            Card2pb.BattleCardsPropertyRequest cardsPropertyRequest = new Card2pb.BattleCardsPropertyRequest();
            ProtoReader.NoteObject(cardsPropertyRequest, reader);
            obj = cardsPropertyRequest;
          }
          int num4 = reader.ReadInt32();
          obj.area = num4;
          break;
        default:
          if (obj == null)
          {
            Card2pb.BattleCardsPropertyRequest cardsPropertyRequest = new Card2pb.BattleCardsPropertyRequest();
            ProtoReader.NoteObject(cardsPropertyRequest, reader);
            obj = cardsPropertyRequest;
          }
          reader.AppendExtensionData(obj);
          break;
      }
    }
    if (obj == null)
    {
      Card2pb.BattleCardsPropertyRequest cardsPropertyRequest = new Card2pb.BattleCardsPropertyRequest();
      ProtoReader.NoteObject(cardsPropertyRequest, reader);
      obj = cardsPropertyRequest;
    }
    return obj;
  }
  private static void Write(Card2pb.SkillProperty obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.SkillProperty))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.SkillProperty), obj.GetType());
    // A null skill omits field 1. A present skill is framed as a length-delimited sub-item around
    // the nested Write.
    Card2pb.Skill skill = obj.skill;
    if (skill != null)
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      SubItemToken token = ProtoWriter.StartSubItem(skill, writer);
      Card2Serializer_1.Write(skill, writer);
      ProtoWriter.EndSubItem(token, writer);
    }
    // summon_skill_level is always written under field 2, regardless of its value.
    int summonSkillLevel = obj.summon_skill_level;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteInt32(summonSkillLevel, writer);
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static SkillProperty Read(SkillProperty obj, ProtoReader reader)
  {
    int key;
    while ((key = reader.ReadFieldHeader()) > 0)
    {
      if (key == 1)
      {
        if (obj == null)
        {
          Card2pb.SkillProperty skillProperty = new Card2pb.SkillProperty();
          ProtoReader.NoteObject(skillProperty, reader);
          obj = skillProperty;
        }
        // The skill sub-item is merged into obj.skill when one already exists, and EndSubItem
        // returns the reader to the enclosing message.
        SubItemToken token = ProtoReader.StartSubItem(reader);
        Card2pb.Skill skill = Card2Serializer_1.Read(obj.skill, reader);
        ProtoReader.EndSubItem(token, reader);
        if (skill != null)
          obj.skill = skill;
      }
      else if (key == 2)
      {
        if (obj == null)
        {
          Card2pb.SkillProperty skillProperty = new Card2pb.SkillProperty();
          ProtoReader.NoteObject(skillProperty, reader);
          obj = skillProperty;
        }
        // Each field-2 occurrence overwrites summon_skill_level.
        int num = reader.ReadInt32();
        obj.summon_skill_level = num;
      }
      else
      {
        if (obj == null)
        {
          Card2pb.SkillProperty skillProperty = new Card2pb.SkillProperty();
          ProtoReader.NoteObject(skillProperty, reader);
          obj = skillProperty;
        }
        reader.AppendExtensionData(obj);
      }
    }
    if (obj == null)
    {
      Card2pb.SkillProperty skillProperty = new Card2pb.SkillProperty();
      ProtoReader.NoteObject(skillProperty, reader);
      obj = skillProperty;
    }
    return obj;
  }
  private static void Write(Card2pb.RandReward obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.RandReward))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.RandReward), obj.GetType());
    // RandReward has no known fields here, so its entire output is whatever extension data a
    // previous Read stored on it.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static RandReward Read(RandReward obj, ProtoReader reader)
  {
    // Every field header, whatever its number, is routed to extension data. A RandReward is
    // therefore carried through as opaque bytes.
    while (reader.ReadFieldHeader() > 0)
    {
      if (obj == null)
      {
        Card2pb.RandReward randReward = new Card2pb.RandReward();
        ProtoReader.NoteObject(randReward, reader);
        obj = randReward;
      }
      reader.AppendExtensionData(obj);
    }
    // An empty sub-item still produces a new instance. The caller in ActRewardResponse therefore
    // always receives a non-null reward.
    if (obj == null)
    {
      Card2pb.RandReward randReward = new Card2pb.RandReward();
      ProtoReader.NoteObject(randReward, reader);
      obj = randReward;
    }
    return obj;
  }
  private static void Write(Card2pb.Skill obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Card2pb.Skill))
      TypeModel.ThrowUnexpectedSubtype(typeof (Card2pb.Skill), obj.GetType());
    // Like RandReward, Skill has no known fields. Only the stored extension data is written inside
    // the field-1 sub-item of SkillProperty.
    ProtoWriter.AppendExtensionData(obj, writer);
  }
  private static Skill Read(Skill obj, ProtoReader reader)
  {
    // All fields are preserved as extension data, and the object is created lazily on the first
    // one.
    while (reader.ReadFieldHeader() > 0)
    {
      if (obj == null)
      {
        Card2pb.Skill skill = new Card2pb.Skill();
        ProtoReader.NoteObject(skill, reader);
        obj = skill;
      }
      reader.AppendExtensionData(obj);
    }
    // Without any fields, a default Skill is still created and returned, so the null check in
    // SkillProperty's Read always passes.
    if (obj == null)
    {
      Card2pb.Skill skill = new Card2pb.Skill();
      ProtoReader.NoteObject(skill, reader);
      obj = skill;
    }
    return obj;
  }
}
