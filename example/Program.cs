// Serializes a request and a response of the protocol through the precompiled model, prints the
// bytes, reads them back and prints the fields that were read.
using System;
using System.Collections.Generic;
using System.IO;
using Card2pb;

// Both round trips share one model and the local Write helper, which serializes, prints and
// returns the bytes. Each result goes straight to Deserialize, so the read-back values come only
// from the bytes just printed.
var model = new Card2Serializer_1();

byte[] Write(object message)
{
  // ToArray copies the whole buffer whatever the position, so the stream needs no rewind after
  // Serialize.
  var stream = new MemoryStream();
  model.Serialize(stream, message);
  var bytes = stream.ToArray();
  Console.WriteLine($"{message.GetType().Name}: {BitConverter.ToString(bytes).Replace("-", " ")}");
  return bytes;
}

var request = new AccountBindRequest { session = "9f3c", username = "ayla", password = "secret" };
// Passing null as the target makes the model build a new instance of the given type.
var bind = (AccountBindRequest) model.Deserialize(new MemoryStream(Write(request)), null, typeof(AccountBindRequest));
Console.WriteLine($"  read back: session={bind.session} username={bind.username} password={bind.password}");

var response = new newBountyTaskResponse
{
  endTaskNum = 2,
  bountyRefreshNum = 1,
  config = new Config { speedUpNum = 3, taskNum = 5, refreshNum = 4 },
  bountyTask = new List<NewBountyTaskConfig>
  {
    new NewBountyTaskConfig { id = 101, createTime = 1700000000, cards = new List<int> { 12, 40, 7 } },
    new NewBountyTaskConfig { id = 102, createTime = 1700003600 },
  },
};
var bounty = (newBountyTaskResponse) model.Deserialize(new MemoryStream(Write(response)), null, typeof(newBountyTaskResponse));
Console.WriteLine($"  read back: endTaskNum={bounty.endTaskNum} bountyRefreshNum={bounty.bountyRefreshNum}");
Console.WriteLine($"  config: speedUpNum={bounty.config.speedUpNum} taskNum={bounty.config.taskNum} refreshNum={bounty.config.refreshNum}");
foreach (var task in bounty.bountyTask)
  Console.WriteLine($"  task: id={task.id} createTime={task.createTime} cards=[{string.Join(", ", task.cards ?? new List<int>())}]");
