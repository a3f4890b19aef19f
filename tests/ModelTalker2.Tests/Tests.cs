/*
 * xUnit tests that call the libtts2 functions directly through static imports and check several
 * results at once by comparing tuples. Open points LIBTTS2_HOME at a fresh temporary directory
 * before opening a channel, so registry, voice, dictionary, recording and log files land there,
 * and At builds paths under that directory. Many expected sample counts scale with word length:
 * 1280 samples per letter at the default rate, 640 at rate 2 and 320 at rate 4, with two bytes per
 * sample in recorded files.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Xunit;
using static libtts2;
using static System.IO.File;
using static System.Runtime.InteropServices.Marshal;

public class Tests {
  /// <summary>
  /// fopen and fclose come from libc so the stream functions get real native file pointers.
  /// </summary>
  [DllImport("libc")] static extern IntPtr fopen(string path, string mode);
  [DllImport("libc")] static extern int fclose(IntPtr file);
  /// <summary>
  /// Matches the native dictionary callback: it gets a word and a context pointer and returns an
  /// entry pointer, with zero meaning no entry.
  /// </summary>
  delegate IntPtr Lookup(string word, IntPtr context);
  /// <summary>
  /// Each Open overwrites this, so At always refers to the directory of the most recent Open.
  /// </summary>
  static string home;
  static string At(string name) => home + "/" + name;
  /// <summary>
  /// The environment variable is set before channelOpen; Registry relies on this when it expects
  /// channelGetBasePath to equal home. Setting the phrase-queue flag to 1 lets tests poll phrases,
  /// and any text is supplied only after channelStart.
  /// </summary>
  static SWIGTYPE_p_MTChannel Open(string text = null, SWIGTYPE_p_MTTextHandle handle = null) {
    libttsSetEnv("LIBTTS2_HOME", home = Directory.CreateTempSubdirectory().FullName);
    var ch = channelOpen("demo");
    channelUsePhraseQueue(ch, (char)1);
    channelStart(ch);
    if (text != null) channelSetInputText(ch, text, handle);
    return ch;
  }
  /// <summary>
  /// The file is closed as soon as use returns, so use must not keep the wrapper.
  /// </summary>
  static void With(string path, string mode, Action<SWIGTYPE_p_FILE> use) {
    IntPtr file = fopen(At(path), mode);
    use(new(file, false));
    fclose(file);
  }
  /// <summary>
  /// Four bytes hold one native int, which Read then reads with ReadInt32.
  /// </summary>
  static SWIGTYPE_p_int Int() => new(AllocHGlobal(4), false);
  static int Read(SWIGTYPE_p_int i) => ReadInt32(SWIGTYPE_p_int.getCPtr(i).Handle);
  /// <summary>
  /// Polls the queue once and returns the sample count of the next phrase only.
  /// </summary>
  static int Samples(SWIGTYPE_p_MTChannel ch) => phraseGetSampleCount(channelPollPhraseQueue(ch));

  [Fact]
  public void LibraryInfo() => Assert.Equal((5, 33), (libttsGetAllVersions().Split('\n').Length - 1, LOG_NUM_STATES));

  [Fact]
  public void ChannelsHoldTextUntilStarted() {
    var ch = Open();
    channelStop(ch);
    channelSetInputText(ch, "one", null);
    // While the channel is stopped, text produces no phrase, and opening a read-only channel on a
    // missing path returns null.
    Assert.Equal((null, null), (channelOpenReadOnlyIn("demo", At("none")), channelPollPhraseQueue(ch)));
    channelStart(ch);
    channelCloseInputTextQueue(ch);
    channelSetInputText(ch, "two", null);
    // A three-letter word gives 3 × 1280 samples.
    Assert.Equal(3 * 1280, Samples(ch));
    channelStart(ch);
    channelSetInputText(ch, "four", null);
    Assert.Equal(4 * 1280, Samples(ch));
  }

  [Fact]
  public void Registry() {
    var ch = Open();
    channelSetSpeakingRate(ch, 1.5f);
    channelSetVolume(ch, 40);
    channelSetPitch(ch, 120);
    channelWriteRegistry(ch, 0);
    // A read-only channel writes no registry, which is why ro.reg is expected not to exist.
    channelWriteRegistry(channelOpenReadOnly("ro"), 0);
    var again = channelOpen("demo");
    channelLoadRegistry(again);
    Assert.Equal((1.5f, 40f, 120, home, false), (channelGetSpeakingRate(again), channelGetVolume(again), channelGetPitch(again), channelGetBasePath(again), Exists(At("ro.reg"))));
    // A write-only channel keeps the default rate of 1 after loading the registry. Setting 300 WPM
    // on the other channel gives rate 2, so a rate of 1 corresponds to 150 WPM.
    ch = channelOpenWriteOnly("demo");
    channelLoadRegistry(ch);
    channelSetSpeakingRateWPM(again, 300);
    Assert.Equal((1f, 2f), (channelGetSpeakingRate(ch), channelGetSpeakingRate(again)));
  }

  [Fact]
  public void VoicesSentencesAndDistortion() {
    var ch = Open();
    Directory.CreateDirectory(At("voices/kate"));
    // A voice folder with no voice.cfg does not load.
    Assert.Null(voiceLoad(ch, "kate"));
    WriteAllText(At("voices/kate/voice.cfg"), "description=Kate test voice\nlocale=en-US\n");
    WriteAllText(At("voices/kate/a"), "");
    WriteAllBytes(At("voices/kate/b"), new byte[] { 4, 0 });
    SWIGTYPE_p_int capable = Int(), count = Int();
    channelListVoices(ch, capable, count);
    var v = voiceLoad(ch, "kate");
    Assert.Equal((1, 1, "kate", "Kate test voice", "en-US"), (Read(count), Read(capable), voiceGetName(v), voiceGetDescription(v), voiceGetLocale(v)));
    voiceIgnoreSentence(v, "a");
    voiceListSentences(v, count);
    voiceComputeDistortion(v, At("d"), 0, ch, 0, 1);
    // With "a" ignored, one sentence remains, and the distortion file lists only "b".
    Assert.Equal((1, "b 4\n"), (Read(count), ReadAllText(At("d"))));
    voiceUnignoreSentence(v, "a");
    voiceListSentences(v, count);
    var h = textHandleNew();
    textHandleStartComputingDistortion(h);
    channelSetInputText(ch, "a", h);
    textHandleStopComputingDistortion(h, v);
    // Speaking through a handle that is computing distortion writes voices/kate/distortion; only
    // the first four characters are checked.
    Assert.Equal((2, " 208"), (Read(count), ReadAllText(At("voices/kate/distortion"))[..4]));
    channelSetVoice(ch, v);
    channelWriteRegistry(ch, 0);
    ch = channelOpen("demo");
    // The plain load restores the voice saved by channelWriteRegistry, while the NoVoice variant
    // leaves it null.
    channelLoadRegistryNoVoice(ch);
    Assert.Null(channelGetVoice(ch));
    channelLoadRegistry(ch);
    Assert.Equal("kate", voiceGetName(channelGetVoice(ch)));
  }

  [Fact]
  public void SpeakingMakesPhrasesAndSentences() {
    var h = textHandleNew();
    var ch = Open("Hello world, again. Bye!", h);
    var p = channelPollPhraseQueueBlocking(ch);
    // ReadInt16 takes a byte offset, so 80 reads sample 40 of the first phrase.
    Assert.Equal((32767, 1f), (ReadInt16(SWIGTYPE_p_short.getCPtr(phraseGetSamples(p)).Handle, 80), textHandleGetProgress(h)));
    channelPollSentenceQueueBlocking(ch);
    Assert.NotNull(channelPollSentenceQueueBlocking(ch));
    // The text holds two sentences, so the third blocking poll returns null.
    Assert.Null(channelPollSentenceQueueBlocking(ch));
  }

  [Fact]
  public void WalkingAPhrase() {
    var p = channelPollPhraseQueue(Open("<mark name=\"m\"/>ab cd"));
    // With 1280 samples per letter, offset 2 × 1280 is past "ab" and lands on "cd". Two steps back
    // from "cd" is the mark word "m".
    var cd = phraseGetWordAtSampleOffset(p, 2 * 1280);
    Assert.Equal((4, null, "m"), (phraseCountPhones(p), wordIsMark(cd), wordIsMark(wordPrev(wordPrev(cd)))));
    // Index 4 and offset 4 × 1280 are both past the end of four phones, so each returns null.
    Assert.Equal((null, null, null), (phonePrev(phraseFirstPhone(p)), phraseGetPhoneByIndex(p, 4), phraseGetWordAtSampleOffset(p, 4 * 1280)));
    Assert.NotNull(phoneNext(phraseGetPhoneByIndex(p, 2)));
  }

  [Fact]
  public void RecordingAndStreams() {
    var ch = Open("");
    channelStartRecording(ch, At("rec"));
    channelSetSpeakingRate(ch, 2);
    channelSetInputText(ch, "hello", null);
    channelStopRecording(ch);
    channelSetInputText(ch, "more", null);
    // Only "hello" is recorded: 5 letters × 640 samples at rate 2 × 2 bytes. The word "more" comes
    // after recording stops.
    Assert.Equal(640 * 5 * 2, new FileInfo(At("rec")).Length);
    WriteAllText(At("c"), "SpeakingRate=4\nhi\n");
    WriteAllText(At("b"), At("out") + " hello\n");
    // The flush removes the phrase for "more", so the next Samples call sees the command stream's
    // "hi".
    channelFlush(ch);
    With("c", "r", f => channelProcessCommandStream(ch, f));
    With("b", "r", f => channelProcessBatchStream(ch, f));
    // The command stream sets rate 4, so "hi" gives 2 × 320 samples. The batch line "path text"
    // writes "hello" to that path as 5 × 320 samples × 2 bytes.
    Assert.Equal((320 * 2, 320 * 5 * 2), (Samples(ch), new FileInfo(At("out")).Length));
  }

  [Fact]
  public void BackEndConfiguration() {
    var ch = Open();
    // Parsing returns 1 for a valid value and 0 for a value that cannot be parsed.
    Assert.Equal(((char)1, (char)0), (channelParseBackEndConfigValue(ch, "gain", "0.5"), channelParseBackEndConfigValue(ch, "gain", "x")));
    var config = backEndConfigNew();
    channelGetBackEndConfig(ch, config);
    channelSetBackEndConfigDefaults(ch);
    Assert.Equal(0, channelGetBackEndConfigValue(ch, "gain"));
    // The config snapshot taken before the reset to defaults brings gain back to 0.5.
    channelSetBackEndConfig(ch, config);
    Assert.Equal(0.5, channelGetBackEndConfigValue(ch, "gain"));
  }

  [Fact]
  public void DictionariesAndTranscription() {
    var ch = Open();
    WriteAllText(At("dict"), "hello h @ l oU\n");
    channelLoadDictionary(ch, At("dict"));
    // Words are joined with " | ", and "world", which is not in the dictionary, falls back to
    // letter-like phones.
    Assert.Equal("h @ l oU | w o r l d", libttsTranscribe("hello world", 0, ch));
    With("dump", "w", d => With("dict", "r", f => dictionaryDumpText(dictionaryLoadFile(0, f, 0), d)));
    Assert.Equal(ReadAllText(At("dict")), ReadAllText(At("dump")));
    // The callback returns an "H" entry for "hello" and zero for every other word.
    Lookup lookup = (word, context) => SWIGTYPE_p_MTDictEntry.getCPtr(word == "hello" ? dictionaryEntryNew(new(StringToHGlobalAnsi("H"), false), 0) : null).Handle;
    channelPushDictionaryFunction(ch, new(GetFunctionPointerForDelegate(lookup), false), null);
    channelSetUnpronounceableSymbol(ch, "sil");
    // The pushed function wins over the loaded dictionary, and "&" becomes the unpronounceable
    // symbol.
    Assert.Equal("H | sil | w o r l d", libttsTranscribe("hello & world", 0, ch));
    // The delegate must stay alive until the last native call, or the function pointer given to
    // the library would no longer be valid.
    GC.KeepAlive(lookup);
  }

  [Fact]
  public void InventoryFiles() {
    var h = textHandleNew();
    textHandleSetSentenceName(h, "s");
    var ch = Open("one two. three", h);
    var inv = invFileOpenWrite(At("inv"));
    // Each phrase is written until the queue returns null. Every record is stored as
    // "name\t0\ttext", using the sentence name set on the handle.
    for (var p = channelPollPhraseQueue(ch); p != null; p = channelPollPhraseQueue(ch)) invFileWrite(inv, phraseToInvSentence(p, 0));
    invFileClose(inv);
    inv = invFileOpenRead(At("inv"));
    invFileRead(inv);
    Assert.NotNull(invFileRead(inv));
    // After two records are read, another read returns null, and opening a missing file also
    // returns null.
    Assert.Equal(("s\t0\tone two\ns\t0\tthree\n", null, null), (ReadAllText(At("inv")), invFileRead(inv), invFileOpenRead(At("none"))));
  }

  [Fact]
  public void Logging() {
    var ch = Open("");
    var log = loggerNewPaths(At("log"), null, null);
    Action<string> say = text => channelSetInputText(ch, text, null);
    loggerSetGlobal(log);
    say("a");
    loggerReleaseFiles(log);
    loggerAcquireFiles(log);
    say("b");
    // A state range ending in 0 turns off printing of the speak state, so "c" is not logged.
    loggerSetStateRange(log, LOG_STREAM_ANY, LOG_STATE_PTS_SPEAK, LOG_STATE_PTS_SPEAK, 0);
    say("c");
    Assert.Equal(0, loggerIsPrintingState(log, LOG_STATE_PTS_SPEAK));
    loggerSetStateRange(log, LOG_STREAM_ANY, 0, LOG_STATE_END, 1);
    loggerSetImportanceThreshold(log, LOG_STREAM_ANY, 2);
    say("d");
    // The global logger is cleared before loggerDelete, so the deleted logger is not left
    // installed.
    loggerSetGlobal(null);
    loggerDelete(log, (char)1);
    // Three parts means the "[speak-state]" tag appears exactly twice in the log.
    Assert.Equal(3, ReadAllText(At("log")).Split($"[{LOG_STATE_PTS_SPEAK}]").Length);
  }
}
