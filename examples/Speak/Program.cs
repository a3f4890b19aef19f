/*
 * Speaks the first argument on an anonymous phrase-queue channel, prints each polled phrase's
 * counts and word marks until polling yields null, then prints a transcription.
 */
using System;
using static libtts2;

if (args.Length == 0) {
  Console.WriteLine("usage: Speak TEXT");
  return;
}
var channel = channelOpenAnonymous();
channelUsePhraseQueue(channel, (char)1);
channelStart(channel);
channelSetInputText(channel, args[0], null);
for (var phrase = channelPollPhraseQueue(channel); phrase != null; phrase = channelPollPhraseQueue(channel)) {
  Console.Write($"phrase: {phraseGetSampleCount(phrase)} samples, {phraseCountPhones(phrase)} phones");
  // Offset 0 only gives a starting word; the next loop rewinds through wordPrev to the first word.
  var word = phraseGetWordAtSampleOffset(phrase, 0);
  while (word != null && wordPrev(word) != null) word = wordPrev(word);
  for (; word != null; word = wordNext(word))
    if (wordIsMark(word) is string mark) Console.Write($", mark {mark}");
  Console.WriteLine();
  phraseMarkForDeletion(phrase, STAGE_ALL);
}
Console.WriteLine($"transcription: {libttsTranscribe(args[0], 0, channel)}");
channelClose(channel);
