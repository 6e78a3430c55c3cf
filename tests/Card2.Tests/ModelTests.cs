/*
 * Pins the exact wire bytes each message type produces through the precompiled model and checks
 * that reading them back restores the fields. Tests reach the model only through Bytes and Read,
 * and Read either builds a fresh instance or merges into the one passed as into. The later tests
 * cover zero and null handling, packed and unpacked repeated ints, merging, unknown fields and
 * refused types.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Card2pb;
using Xunit;

public class ModelTests
{
  private static readonly Card2Serializer_1 Model = new Card2Serializer_1();

  private static byte[] Bytes(object message)
  {
    var stream = new MemoryStream();
    Model.Serialize(stream, message);
    return stream.ToArray();
  }

  /// <summary>
  /// With into left null the model creates a new T. With a target, fields found in the bytes are
  /// set on it and fields absent keep their values.
  /// </summary>
  private static T Read<T>(byte[] bytes, T into = null) where T : class
  {
    return (T) Model.Deserialize(new MemoryStream(bytes), into, typeof(T));
  }

  private static byte[] Hex(string hex)
  {
    return Convert.FromHexString(hex.Replace(" ", ""));
  }

  private class SubConfig : Config { }
  private class NotInTable { }

  [Fact]
  public void AbsorbRune()
  {
    var request = new AbsorbRuneRequest { user_card_id = 150, site = 2 };
    // 150 takes two varint bytes: its low seven bits 0x16 plus the continuation bit give 0x96,
    // then 150 >> 7 = 1. The bytes 08 and 10 tag fields 1 and 2 with wire type 0.
    Assert.Equal(Hex("08 96 01 10 02"), Bytes(request));
    var read = Read<AbsorbRuneRequest>(Bytes(request));
    Assert.Equal((150, 2), (read.user_card_id, read.site));
    Assert.Equal(Hex("08 01"), Bytes(new AbsorbRuneResponse { status = true }));
    Assert.True(Read<AbsorbRuneResponse>(Hex("08 01")).status);
  }

  [Fact]
  public void AccountBind()
  {
    var request = new AccountBindRequest { session = "s", username = "u", password = "p" };
    Assert.Equal(Hex("0A 01 73 12 01 75 1A 01 70"), Bytes(request));
    var read = Read<AccountBindRequest>(Bytes(request));
    Assert.Equal(("s", "u", "p"), (read.session, read.username, read.password));
    Assert.Equal(Hex("08 01"), Bytes(new AccountBindResponse { status = true }));
    Assert.True(Read<AccountBindResponse>(Hex("08 01")).status);
  }

  [Fact]
  public void ActReward()
  {
    Assert.Equal(Hex("08 07"), Bytes(new ActRewardRequest { id = 7 }));
    Assert.Equal(7, Read<ActRewardRequest>(Hex("08 07")).id);
    // The reward has no members of its own: its field 1 = 5 travels as extension data.
    var response = Read<ActRewardResponse>(Hex("08 01 12 02 08 05"));
    Assert.True(response.status);
    Assert.NotNull(response.reward);
    // Writing the read message gives back the same bytes, so the reward's field survives the round
    // trip.
    Assert.Equal(Hex("08 01 12 02 08 05"), Bytes(response));
  }

  [Fact]
  public void Config()
  {
    var config = new Config { speedUpNum = 1, taskNum = 2, refreshNum = 3 };
    Assert.Equal(Hex("08 01 10 02 18 03"), Bytes(config));
    var read = Read<Config>(Bytes(config));
    Assert.Equal((1, 2, 3), (read.speedUpNum, read.taskNum, read.refreshNum));
  }

  [Fact]
  public void NewBountyTaskConfig()
  {
    var task = new NewBountyTaskConfig { id = 1, createTime = 300, cards = new List<int> { 4, 7 } };
    // 300 encodes as AC 02, since 300 & 0x7F = 0x2C plus the continuation bit, then 300 >> 7 = 2.
    // Cards are written unpacked, with one 18 tag per value.
    Assert.Equal(Hex("08 01 10 AC 02 18 04 18 07"), Bytes(task));
    var read = Read<NewBountyTaskConfig>(Bytes(task));
    Assert.Equal((1, 300), (read.id, read.createTime));
    Assert.Equal(new[] { 4, 7 }, read.cards);
  }

  [Fact]
  public void NewBountyTaskResponse()
  {
    var response = new newBountyTaskResponse
    {
      endTaskNum = 1,
      bountyRefreshNum = 2,
      config = new Config { speedUpNum = 3, taskNum = 4, refreshNum = 5 },
      bountyTask = new List<NewBountyTaskConfig> { new NewBountyTaskConfig { id = 6 }, new NewBountyTaskConfig { id = 8, cards = new List<int> { 9 } } },
    };
    // Nested messages are length-prefixed: config is 1A 06 and each task is 22 with its length.
    // The first task writes its zero createTime as 10 00 but leaves off its null cards.
    Assert.Equal(Hex("08 01 10 02 1A 06 08 03 10 04 18 05 22 04 08 06 10 00 22 06 08 08 10 00 18 09"), Bytes(response));
    var read = Read<newBountyTaskResponse>(Bytes(response));
    Assert.Equal((1, 2), (read.endTaskNum, read.bountyRefreshNum));
    Assert.Equal((3, 4, 5), (read.config.speedUpNum, read.config.taskNum, read.config.refreshNum));
    Assert.Equal(new[] { 6, 8 }, read.bountyTask.ConvertAll(t => t.id));
    Assert.Null(read.bountyTask[0].cards);
    Assert.Equal(new[] { 9 }, read.bountyTask[1].cards);
  }

  [Fact]
  public void BattleCardsPropertyRequest()
  {
    var request = new BattleCardsPropertyRequest { enemy_id = 5, type = "pvp", battle_type = 1, bounty_task_id = 2, area = 3 };
    Assert.Equal(Hex("08 05 12 03 70 76 70 18 01 20 02 28 03"), Bytes(request));
    var read = Read<BattleCardsPropertyRequest>(Bytes(request));
    Assert.Equal((5L, "pvp", 1, 2, 3), (read.enemy_id, read.type, read.battle_type, read.bounty_task_id, read.area));
  }

  [Fact]
  public void SkillProperty()
  {
    // The skill has no members of its own: its field 1 = 9 travels as extension data.
    var property = Read<SkillProperty>(Hex("0A 02 08 09 10 03"));
    Assert.NotNull(property.skill);
    Assert.Equal(3, property.summon_skill_level);
    Assert.Equal(Hex("0A 02 08 09 10 03"), Bytes(property));
    // A null skill is left off, while the zero level is still written.
    Assert.Equal(Hex("10 00"), Bytes(new SkillProperty()));
  }

  [Fact]
  public void ZeroValuesAreWrittenOrLeftOffByField()
  {
    // Both AbsorbRuneRequest fields are written even at zero. Of BattleCardsPropertyRequest only
    // enemy_id is written; its zero ints and null type are left off.
    Assert.Equal(Hex("08 00 10 00"), Bytes(new AbsorbRuneRequest()));
    Assert.Equal(Hex("08 00"), Bytes(new BattleCardsPropertyRequest()));
    // A field left off keeps what the target holds.
    var target = new BattleCardsPropertyRequest { area = 4 };
    Assert.Equal(4, Read(Bytes(new BattleCardsPropertyRequest()), target).area);
  }

  [Fact]
  public void NullStringIsLeftOffAndEmptyStringIsSent()
  {
    var request = new AccountBindRequest { username = "" };
    Assert.Equal(Hex("12 00"), Bytes(request));
    var read = Read<AccountBindRequest>(Bytes(request));
    Assert.Equal((null, "", null), (read.session, read.username, read.password));
  }

  [Fact]
  public void EnemyIdAboveIntRange()
  {
    var request = new BattleCardsPropertyRequest { enemy_id = 1L << 33 };
    // 1 << 33 has four all-zero seven-bit groups, each written as 80 with the continuation bit.
    // The fifth group holds 1 << 5 = 0x20.
    Assert.Equal(Hex("08 80 80 80 80 20"), Bytes(request));
    Assert.Equal(1L << 33, Read<BattleCardsPropertyRequest>(Bytes(request)).enemy_id);
  }

  [Fact]
  public void CardsAreReadPackedUnpackedAndMixed()
  {
    // 1A is field 3 as a packed length-delimited run, here of length 2, and 18 is the same field
    // as single varints. Both forms feed one list and may be mixed.
    Assert.Equal(new[] { 4, 7 }, Read<NewBountyTaskConfig>(Hex("1A 02 04 07")).cards);
    Assert.Equal(new[] { 4, 7 }, Read<NewBountyTaskConfig>(Hex("18 04 18 07")).cards);
    Assert.Equal(new[] { 4, 7, 9 }, Read<NewBountyTaskConfig>(Hex("18 04 1A 02 07 09")).cards);
  }

  [Fact]
  public void ReadingIntoAnExistingInstanceMerges()
  {
    var cards = new List<int> { 4, 7 };
    var task = Read(Hex("18 09"), new NewBountyTaskConfig { cards = cards });
    // The existing list is kept and the new value is appended to it, not replaced.
    Assert.Same(cards, task.cards);
    Assert.Equal(new[] { 4, 7, 9 }, cards);

    // The two 1A records merge into one config, giving speedUpNum 1 and taskNum 2. The 22 record
    // appends a task after the existing one with id 3.
    var response = Read(Hex("1A 02 08 01 1A 02 10 02 22 02 08 05"),
      new newBountyTaskResponse { bountyTask = new List<NewBountyTaskConfig> { new NewBountyTaskConfig { id = 3 } } });
    Assert.Equal((1, 2), (response.config.speedUpNum, response.config.taskNum));
    Assert.Equal(new[] { 3, 5 }, response.bountyTask.ConvertAll(t => t.id));
  }

  [Fact]
  public void UnknownFieldIsWrittenBack()
  {
    // 30 2A is field 6, wire type 0, value 42, which AbsorbRuneRequest has no member for. It is
    // kept and written back after the known fields.
    var read = Read<AbsorbRuneRequest>(Hex("08 01 10 02 30 2A"));
    Assert.Equal((1, 2), (read.user_card_id, read.site));
    Assert.Equal(Hex("08 01 10 02 30 2A"), Bytes(read));
  }

  [Fact]
  public void EmptyPayloadGivesNewInstance()
  {
    var read = Read<AbsorbRuneRequest>(new byte[0]);
    Assert.NotNull(read);
    Assert.Equal((0, 0), (read.user_card_id, read.site));
  }

  [Fact]
  public void SubclassIsRefused()
  {
    // A subclass of a registered type throws both when nested as a member and when passed at the
    // top level.
    Assert.Throws<InvalidOperationException>(() => Bytes(new newBountyTaskResponse { config = new SubConfig() }));
    Assert.Throws<InvalidOperationException>(() => Bytes(new SubConfig()));
  }

  [Fact]
  public void TypeNotInTableIsRefused()
  {
    Assert.Throws<InvalidOperationException>(() => Bytes(new NotInTable()));
    Assert.Throws<InvalidOperationException>(() => Read<NotInTable>(Hex("08 01")));
  }
}
