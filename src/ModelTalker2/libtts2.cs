/*
 * Exposes a native text-to-speech library to C# as one static class of pass-through methods, each
 * of which forwards its arguments unchanged to the matching libtts2PINVOKE entry point. Native
 * objects such as channels, voices, phrases, loggers, text handles, dictionaries and inventory
 * files travel as opaque SWIGTYPE_p_* handles. Handle arguments are unwrapped with getCPtr, and
 * every returned pointer is rewrapped, with a native null pointer turned into a C# null. No state
 * is kept on the C# side except the read-only constants at the end, which are fetched from the
 * native library when the class is initialized.
 */
using System;

/// <summary>
/// Static facade over the native library: it holds no instance data, so every call's effect lives
/// in the native objects whose handles are passed in, and the caller keeps those handles alive and
/// releases them through the explicit close or delete calls below.
/// </summary>
public class libtts2 {
  /// <summary>
  /// Opens a native channel by name. A zero pointer from the native side comes back as null, so
  /// callers must null-check before passing the result on. The wrapper is built with a false flag,
  /// which in SWIG's convention marks it as not owning the native memory; the channel is ended
  /// through channelClose rather than through the wrapper.
  /// </summary>
  public static SWIGTYPE_p_MTChannel channelOpen(string name) {
    IntPtr cPtr = libtts2PINVOKE.channelOpen(name);
    SWIGTYPE_p_MTChannel ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTChannel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same null-to-null wrapping as channelOpen; only the native entry point differs.
  /// </summary>
  public static SWIGTYPE_p_MTChannel channelOpenReadOnly(string name) {
    IntPtr cPtr = libtts2PINVOKE.channelOpenReadOnly(name);
    SWIGTYPE_p_MTChannel ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTChannel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Variant of the read-only open that also passes a path string; both strings go through as
  /// given, and a failed open still surfaces as null.
  /// </summary>
  public static SWIGTYPE_p_MTChannel channelOpenReadOnlyIn(string name, string path) {
    IntPtr cPtr = libtts2PINVOKE.channelOpenReadOnlyIn(name, path);
    SWIGTYPE_p_MTChannel ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTChannel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Write-only counterpart of the open calls; result handling matches channelOpen.
  /// </summary>
  public static SWIGTYPE_p_MTChannel channelOpenWriteOnly(string name) {
    IntPtr cPtr = libtts2PINVOKE.channelOpenWriteOnly(name);
    SWIGTYPE_p_MTChannel ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTChannel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Opens a channel without a name; null is returned if the native call yields a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_MTChannel channelOpenAnonymous() {
    IntPtr cPtr = libtts2PINVOKE.channelOpenAnonymous();
    SWIGTYPE_p_MTChannel ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTChannel(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Passes only the channel handle; any loaded settings stay inside the native channel and nothing
  /// is returned to check for success.
  /// </summary>
  public static void channelLoadRegistryNoVoice(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelLoadRegistryNoVoice(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  /// <summary>
  /// Like channelLoadRegistryNoVoice, this returns nothing, so the effect can only be observed
  /// through the channel's getters afterwards.
  /// </summary>
  public static void channelLoadRegistry(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelLoadRegistry(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  /// <summary>
  /// verbose is an int passed straight through; the wrapper gives it no meaning of its own.
  /// </summary>
  public static void channelWriteRegistry(SWIGTYPE_p_MTChannel channel, int verbose) {
    libtts2PINVOKE.channelWriteRegistry(SWIGTYPE_p_MTChannel.getCPtr(channel), verbose);
  }

  /// <summary>
  /// The channel lifecycle calls from here to channelFlush each forward only the handle and return
  /// nothing, so any failure is not visible to the C# caller.
  /// </summary>
  public static void channelStop(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelStop(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  public static void channelStart(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelStart(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  /// <summary>
  /// Once the native channel is closed, the C# wrapper still holds its old pointer; it must not be
  /// passed to any other call afterwards.
  /// </summary>
  public static void channelClose(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelClose(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  /// <summary>
  /// Forwards to the native wait call, and this thread is held for as long as that call takes.
  /// </summary>
  public static void channelWait(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelWait(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  public static void channelKill(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelKill(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  public static void channelFlush(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelFlush(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  /// <summary>
  /// Attaches a voice handle to the channel; channelGetVoice reads it back through a separate
  /// native call.
  /// </summary>
  public static void channelSetVoice(SWIGTYPE_p_MTChannel channel, SWIGTYPE_p_MTVoice voice) {
    libtts2PINVOKE.channelSetVoice(SWIGTYPE_p_MTChannel.getCPtr(channel), SWIGTYPE_p_MTVoice.getCPtr(voice));
  }

  /// <summary>
  /// Returns the channel's current voice as a new wrapper around the native pointer, or null when
  /// the native side has none.
  /// </summary>
  public static SWIGTYPE_p_MTVoice channelGetVoice(SWIGTYPE_p_MTChannel channel) {
    IntPtr cPtr = libtts2PINVOKE.channelGetVoice(SWIGTYPE_p_MTChannel.getCPtr(channel));
    SWIGTYPE_p_MTVoice ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTVoice(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native int unchanged rather than a bool, so callers test it against zero
  /// themselves.
  /// </summary>
  public static int channelIsWorking(SWIGTYPE_p_MTChannel channel) {
    int ret = libtts2PINVOKE.channelIsWorking(SWIGTYPE_p_MTChannel.getCPtr(channel));
    return ret;
  }

  /// <summary>
  /// The native string result is returned as a managed string by the marshaller.
  /// </summary>
  public static string channelGetBasePath(SWIGTYPE_p_MTChannel channel) {
    string ret = libtts2PINVOKE.channelGetBasePath(SWIGTYPE_p_MTChannel.getCPtr(channel));
    return ret;
  }

  public static void channelSetVoicePath(SWIGTYPE_p_MTChannel channel, string path) {
    libtts2PINVOKE.channelSetVoicePath(SWIGTYPE_p_MTChannel.getCPtr(channel), path);
  }

  /// <summary>
  /// synthEngineCapable and numVoices are int pointers handed to the native side, and the voice
  /// list comes back as an opaque char** handle, or null, that C# cannot index directly.
  /// </summary>
  public static SWIGTYPE_p_p_char channelListVoices(SWIGTYPE_p_MTChannel channel, SWIGTYPE_p_int synthEngineCapable, SWIGTYPE_p_int numVoices) {
    IntPtr cPtr = libtts2PINVOKE.channelListVoices(SWIGTYPE_p_MTChannel.getCPtr(channel), SWIGTYPE_p_int.getCPtr(synthEngineCapable), SWIGTYPE_p_int.getCPtr(numVoices));
    SWIGTYPE_p_p_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Loads a voice by name within a channel; a zero pointer from the native side, such as when
  /// loading fails, is returned as null.
  /// </summary>
  public static SWIGTYPE_p_MTVoice voiceLoad(SWIGTYPE_p_MTChannel channel, string name) {
    IntPtr cPtr = libtts2PINVOKE.voiceLoad(SWIGTYPE_p_MTChannel.getCPtr(channel), name);
    SWIGTYPE_p_MTVoice ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTVoice(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Same shape as voiceLoad against a different native entry point; it also returns null on a zero
  /// pointer.
  /// </summary>
  public static SWIGTYPE_p_MTVoice voiceLoadConfig(SWIGTYPE_p_MTChannel channel, string name) {
    IntPtr cPtr = libtts2PINVOKE.voiceLoadConfig(SWIGTYPE_p_MTChannel.getCPtr(channel), name);
    SWIGTYPE_p_MTVoice ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTVoice(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Releases a native voice. Since returned wrappers do not own native memory, this is the way
  /// voices are freed, and the handle must not be used again afterwards.
  /// </summary>
  public static void voiceDelete(SWIGTYPE_p_MTVoice voice) {
    libtts2PINVOKE.voiceDelete(SWIGTYPE_p_MTVoice.getCPtr(voice));
  }

  /// <summary>
  /// The three voice getters each return a managed string built from the native result.
  /// </summary>
  public static string voiceGetDescription(SWIGTYPE_p_MTVoice voice) {
    string ret = libtts2PINVOKE.voiceGetDescription(SWIGTYPE_p_MTVoice.getCPtr(voice));
    return ret;
  }

  public static string voiceGetName(SWIGTYPE_p_MTVoice voice) {
    string ret = libtts2PINVOKE.voiceGetName(SWIGTYPE_p_MTVoice.getCPtr(voice));
    return ret;
  }

  public static string voiceGetLocale(SWIGTYPE_p_MTVoice voice) {
    string ret = libtts2PINVOKE.voiceGetLocale(SWIGTYPE_p_MTVoice.getCPtr(voice));
    return ret;
  }

  /// <summary>
  /// numSentences is an int pointer passed to the native side alongside the voice; the list itself
  /// returns as an opaque char** handle, or null.
  /// </summary>
  public static SWIGTYPE_p_p_char voiceListSentences(SWIGTYPE_p_MTVoice voice, SWIGTYPE_p_int numSentences) {
    IntPtr cPtr = libtts2PINVOKE.voiceListSentences(SWIGTYPE_p_MTVoice.getCPtr(voice), SWIGTYPE_p_int.getCPtr(numSentences));
    SWIGTYPE_p_p_char ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_p_char(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Sentences are addressed by a filename string here and in voiceUnignoreSentence, which is the
  /// matching reverse call.
  /// </summary>
  public static void voiceIgnoreSentence(SWIGTYPE_p_MTVoice voice, string filename) {
    libtts2PINVOKE.voiceIgnoreSentence(SWIGTYPE_p_MTVoice.getCPtr(voice), filename);
  }

  public static void voiceUnignoreSentence(SWIGTYPE_p_MTVoice voice, string filename) {
    libtts2PINVOKE.voiceUnignoreSentence(SWIGTYPE_p_MTVoice.getCPtr(voice), filename);
  }

  /// <summary>
  /// Passes every argument through unchanged, including invOrBatch, debug and nproc as plain ints
  /// and a channel handle alongside the voice.
  /// </summary>
  public static void voiceComputeDistortion(SWIGTYPE_p_MTVoice voice, string filePath, int invOrBatch, SWIGTYPE_p_MTChannel channel, int debug, int nproc) {
    libtts2PINVOKE.voiceComputeDistortion(SWIGTYPE_p_MTVoice.getCPtr(voice), filePath, invOrBatch, SWIGTYPE_p_MTChannel.getCPtr(channel), debug, nproc);
  }

  /// <summary>
  /// Writes through a native FILE handle, so the stream must be one the native library can use, not
  /// a managed Stream.
  /// </summary>
  public static void voicePrintConfig(SWIGTYPE_p_MTVoice voice, SWIGTYPE_p_FILE file) {
    libtts2PINVOKE.voicePrintConfig(SWIGTYPE_p_MTVoice.getCPtr(voice), SWIGTYPE_p_FILE.getCPtr(file));
  }

  /// <summary>
  /// The three input setters differ only in the source of text (FILE stream, file name or string);
  /// each one pairs the input with a text handle from textHandleNew.
  /// </summary>
  public static void channelSetInputStream(SWIGTYPE_p_MTChannel channel, SWIGTYPE_p_FILE stream, SWIGTYPE_p_MTTextHandle handle) {
    libtts2PINVOKE.channelSetInputStream(SWIGTYPE_p_MTChannel.getCPtr(channel), SWIGTYPE_p_FILE.getCPtr(stream), SWIGTYPE_p_MTTextHandle.getCPtr(handle));
  }

  public static void channelSetInputFileName(SWIGTYPE_p_MTChannel channel, string fileName, SWIGTYPE_p_MTTextHandle handle) {
    libtts2PINVOKE.channelSetInputFileName(SWIGTYPE_p_MTChannel.getCPtr(channel), fileName, SWIGTYPE_p_MTTextHandle.getCPtr(handle));
  }

  public static void channelSetInputText(SWIGTYPE_p_MTChannel channel, string text, SWIGTYPE_p_MTTextHandle handle) {
    libtts2PINVOKE.channelSetInputText(SWIGTYPE_p_MTChannel.getCPtr(channel), text, SWIGTYPE_p_MTTextHandle.getCPtr(handle));
  }

  /// <summary>
  /// Forwards only the channel handle to the native call that closes the input text queue.
  /// </summary>
  public static void channelCloseInputTextQueue(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelCloseInputTextQueue(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  /// <summary>
  /// Command and batch streams are both native FILE handles consumed by the native side; nothing is
  /// returned.
  /// </summary>
  public static void channelProcessCommandStream(SWIGTYPE_p_MTChannel channel, SWIGTYPE_p_FILE stream) {
    libtts2PINVOKE.channelProcessCommandStream(SWIGTYPE_p_MTChannel.getCPtr(channel), SWIGTYPE_p_FILE.getCPtr(stream));
  }

  public static void channelProcessBatchStream(SWIGTYPE_p_MTChannel channel, SWIGTYPE_p_FILE stream) {
    libtts2PINVOKE.channelProcessBatchStream(SWIGTYPE_p_MTChannel.getCPtr(channel), SWIGTYPE_p_FILE.getCPtr(stream));
  }

  /// <summary>
  /// yes is a C# char passed through as the flag for using the phrase queue; the polls below return
  /// phrases from it.
  /// </summary>
  public static void channelUsePhraseQueue(SWIGTYPE_p_MTChannel channel, char yes) {
    libtts2PINVOKE.channelUsePhraseQueue(SWIGTYPE_p_MTChannel.getCPtr(channel), yes);
  }

  /// <summary>
  /// Non-blocking poll: a null result means no phrase was returned at this call.
  /// </summary>
  public static SWIGTYPE_p_MTPhrase channelPollPhraseQueue(SWIGTYPE_p_MTChannel channel) {
    IntPtr cPtr = libtts2PINVOKE.channelPollPhraseQueue(SWIGTYPE_p_MTChannel.getCPtr(channel));
    SWIGTYPE_p_MTPhrase ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTPhrase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Blocking variant of channelPollPhraseQueue; it returns null only if the native call gives back
  /// a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_MTPhrase channelPollPhraseQueueBlocking(SWIGTYPE_p_MTChannel channel) {
    IntPtr cPtr = libtts2PINVOKE.channelPollPhraseQueueBlocking(SWIGTYPE_p_MTChannel.getCPtr(channel));
    SWIGTYPE_p_MTPhrase ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTPhrase(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Blocking poll for sentences rather than phrases, with the same null handling.
  /// </summary>
  public static SWIGTYPE_p_MTSentence channelPollSentenceQueueBlocking(SWIGTYPE_p_MTChannel channel) {
    IntPtr cPtr = libtts2PINVOKE.channelPollSentenceQueueBlocking(SWIGTYPE_p_MTChannel.getCPtr(channel));
    SWIGTYPE_p_MTSentence ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTSentence(cPtr, false);
    return ret;
  }

  /// <summary>
  /// speaking and playing are int flags forwarded without checks.
  /// </summary>
  public static void channelSetSpeaking(SWIGTYPE_p_MTChannel channel, int speaking) {
    libtts2PINVOKE.channelSetSpeaking(SWIGTYPE_p_MTChannel.getCPtr(channel), speaking);
  }

  public static void channelSetPlaying(SWIGTYPE_p_MTChannel channel, int playing) {
    libtts2PINVOKE.channelSetPlaying(SWIGTYPE_p_MTChannel.getCPtr(channel), playing);
  }

  /// <summary>
  /// Recording is started with a path and stopped by channelStopRecording with no path, so stop
  /// applies to whatever recording the channel holds.
  /// </summary>
  public static void channelStartRecording(SWIGTYPE_p_MTChannel channel, string path) {
    libtts2PINVOKE.channelStartRecording(SWIGTYPE_p_MTChannel.getCPtr(channel), path);
  }

  public static void channelStopRecording(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelStopRecording(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  /// <summary>
  /// Both dictionary loaders take a path string and return nothing, so a failed load is not
  /// reported here.
  /// </summary>
  public static void channelLoadDictionary(SWIGTYPE_p_MTChannel channel, string dictionaryFile) {
    libtts2PINVOKE.channelLoadDictionary(SWIGTYPE_p_MTChannel.getCPtr(channel), dictionaryFile);
  }

  public static void channelLoadVoiceDictionary(SWIGTYPE_p_MTChannel channel, string path) {
    libtts2PINVOKE.channelLoadVoiceDictionary(SWIGTYPE_p_MTChannel.getCPtr(channel), path);
  }

  /// <summary>
  /// Sends three float weights in unigram, bigram, trigram order; the wrapper does not normalize or
  /// range-check them.
  /// </summary>
  public static void channelSetPOSWeights(SWIGTYPE_p_MTChannel channel, float unigramWeight, float bigramWeight, float trigramWeight) {
    libtts2PINVOKE.channelSetPOSWeights(SWIGTYPE_p_MTChannel.getCPtr(channel), unigramWeight, bigramWeight, trigramWeight);
  }

  /// <summary>
  /// yes is a single char flag, as with the other channel toggles.
  /// </summary>
  public static void channelSetXMLEscape(SWIGTYPE_p_MTChannel channel, char yes) {
    libtts2PINVOKE.channelSetXMLEscape(SWIGTYPE_p_MTChannel.getCPtr(channel), yes);
  }

  public static void channelUseDeaccentContentWords(SWIGTYPE_p_MTChannel channel, char yes) {
    libtts2PINVOKE.channelUseDeaccentContentWords(SWIGTYPE_p_MTChannel.getCPtr(channel), yes);
  }

  /// <summary>
  /// Registers a native function pointer and an untyped context pointer with the channel; both are
  /// opaque handles, so a managed delegate cannot be passed here directly.
  /// </summary>
  public static void channelPushDictionaryFunction(SWIGTYPE_p_MTChannel channel, SWIGTYPE_p_f_p_char_p_void__p_MTDictEntry fun, SWIGTYPE_p_void context) {
    libtts2PINVOKE.channelPushDictionaryFunction(SWIGTYPE_p_MTChannel.getCPtr(channel), SWIGTYPE_p_f_p_char_p_void__p_MTDictEntry.getCPtr(fun), SWIGTYPE_p_void.getCPtr(context));
  }

  /// <summary>
  /// sep is one C# char passed as the separator.
  /// </summary>
  public static void channelSetTextSeparatorChar(SWIGTYPE_p_MTChannel channel, char sep) {
    libtts2PINVOKE.channelSetTextSeparatorChar(SWIGTYPE_p_MTChannel.getCPtr(channel), sep);
  }

  public static void channelSetUnpronounceableSymbol(SWIGTYPE_p_MTChannel channel, string symbol) {
    libtts2PINVOKE.channelSetUnpronounceableSymbol(SWIGTYPE_p_MTChannel.getCPtr(channel), symbol);
  }

  /// <summary>
  /// n is forwarded as an int with no range check on the C# side.
  /// </summary>
  public static void channelSetNgramTagger(SWIGTYPE_p_MTChannel channel, int n) {
    libtts2PINVOKE.channelSetNgramTagger(SWIGTYPE_p_MTChannel.getCPtr(channel), n);
  }

  /// <summary>
  /// Speaking rate has two scales, a plain float and a words-per-minute float, each with its own
  /// setter and getter.
  /// </summary>
  public static void channelSetSpeakingRate(SWIGTYPE_p_MTChannel channel, float rate) {
    libtts2PINVOKE.channelSetSpeakingRate(SWIGTYPE_p_MTChannel.getCPtr(channel), rate);
  }

  public static float channelGetSpeakingRate(SWIGTYPE_p_MTChannel channel) {
    float ret = libtts2PINVOKE.channelGetSpeakingRate(SWIGTYPE_p_MTChannel.getCPtr(channel));
    return ret;
  }

  public static void channelSetSpeakingRateWPM(SWIGTYPE_p_MTChannel channel, float rate) {
    libtts2PINVOKE.channelSetSpeakingRateWPM(SWIGTYPE_p_MTChannel.getCPtr(channel), rate);
  }

  public static float channelGetSpeakingRateWPM(SWIGTYPE_p_MTChannel channel) {
    float ret = libtts2PINVOKE.channelGetSpeakingRateWPM(SWIGTYPE_p_MTChannel.getCPtr(channel));
    return ret;
  }

  /// <summary>
  /// Volume is set as an int but read back as a float by channelGetVolume, so callers comparing the
  /// two must convert between them.
  /// </summary>
  public static void channelSetVolume(SWIGTYPE_p_MTChannel channel, int vol) {
    libtts2PINVOKE.channelSetVolume(SWIGTYPE_p_MTChannel.getCPtr(channel), vol);
  }

  public static float channelGetVolume(SWIGTYPE_p_MTChannel channel) {
    float ret = libtts2PINVOKE.channelGetVolume(SWIGTYPE_p_MTChannel.getCPtr(channel));
    return ret;
  }

  /// <summary>
  /// Pitch is set and read as int in both directions.
  /// </summary>
  public static void channelSetPitch(SWIGTYPE_p_MTChannel channel, int pitch) {
    libtts2PINVOKE.channelSetPitch(SWIGTYPE_p_MTChannel.getCPtr(channel), pitch);
  }

  public static int channelGetPitch(SWIGTYPE_p_MTChannel channel) {
    int ret = libtts2PINVOKE.channelGetPitch(SWIGTYPE_p_MTChannel.getCPtr(channel));
    return ret;
  }

  /// <summary>
  /// The engine is an int code; the SYNTHESIS_ENGINE_* fields at the end of this class hold native
  /// values named for engines.
  /// </summary>
  public static void channelSetSynthesisEngine(SWIGTYPE_p_MTChannel channel, int engine) {
    libtts2PINVOKE.channelSetSynthesisEngine(SWIGTYPE_p_MTChannel.getCPtr(channel), engine);
  }

  /// <summary>
  /// Duration and F0 models are int codes passed through unchecked.
  /// </summary>
  public static void channelSetDurationModel(SWIGTYPE_p_MTChannel channel, int model) {
    libtts2PINVOKE.channelSetDurationModel(SWIGTYPE_p_MTChannel.getCPtr(channel), model);
  }

  public static void channelSetF0Model(SWIGTYPE_p_MTChannel channel, int model) {
    libtts2PINVOKE.channelSetF0Model(SWIGTYPE_p_MTChannel.getCPtr(channel), model);
  }

  /// <summary>
  /// Parses a key and value as strings on the native side and returns its char result unchanged.
  /// </summary>
  public static char channelParseBackEndConfigValue(SWIGTYPE_p_MTChannel channel, string key, string value) {
    char ret = libtts2PINVOKE.channelParseBackEndConfigValue(SWIGTYPE_p_MTChannel.getCPtr(channel), key, value);
    return ret;
  }

  /// <summary>
  /// Reads one back-end setting by key as a double.
  /// </summary>
  public static double channelGetBackEndConfigValue(SWIGTYPE_p_MTChannel channel, string key) {
    double ret = libtts2PINVOKE.channelGetBackEndConfigValue(SWIGTYPE_p_MTChannel.getCPtr(channel), key);
    return ret;
  }

  /// <summary>
  /// Set and get both take a caller-supplied config handle instead of returning one, so a handle
  /// from backEndConfigNew is the argument, released later with backEndConfigDelete.
  /// </summary>
  public static void channelSetBackEndConfig(SWIGTYPE_p_MTChannel channel, SWIGTYPE_p_BackEndConfig sw) {
    libtts2PINVOKE.channelSetBackEndConfig(SWIGTYPE_p_MTChannel.getCPtr(channel), SWIGTYPE_p_BackEndConfig.getCPtr(sw));
  }

  public static void channelGetBackEndConfig(SWIGTYPE_p_MTChannel channel, SWIGTYPE_p_BackEndConfig sw) {
    libtts2PINVOKE.channelGetBackEndConfig(SWIGTYPE_p_MTChannel.getCPtr(channel), SWIGTYPE_p_BackEndConfig.getCPtr(sw));
  }

  /// <summary>
  /// Forwards only the channel handle to the native call that applies the back-end configuration
  /// defaults.
  /// </summary>
  public static void channelSetBackEndConfigDefaults(SWIGTYPE_p_MTChannel channel) {
    libtts2PINVOKE.channelSetBackEndConfigDefaults(SWIGTYPE_p_MTChannel.getCPtr(channel));
  }

  /// <summary>
  /// Allocates a native config; the returned wrapper does not own it, so backEndConfigDelete must
  /// be called to free it.
  /// </summary>
  public static SWIGTYPE_p_BackEndConfig backEndConfigNew() {
    IntPtr cPtr = libtts2PINVOKE.backEndConfigNew();
    SWIGTYPE_p_BackEndConfig ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_BackEndConfig(cPtr, false);
    return ret;
  }

  public static void backEndConfigDelete(SWIGTYPE_p_BackEndConfig sw) {
    libtts2PINVOKE.backEndConfigDelete(SWIGTYPE_p_BackEndConfig.getCPtr(sw));
  }

  /// <summary>
  /// The logger constructors return null on a zero pointer. Streams are given as native FILE
  /// handles in loggerNew and as path strings in loggerNewPaths, in info, error, debug order.
  /// </summary>
  public static SWIGTYPE_p_MTLogger loggerNewDefault() {
    IntPtr cPtr = libtts2PINVOKE.loggerNewDefault();
    SWIGTYPE_p_MTLogger ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTLogger(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTLogger loggerNew(SWIGTYPE_p_FILE infoStream, SWIGTYPE_p_FILE errorStream, SWIGTYPE_p_FILE debugStream) {
    IntPtr cPtr = libtts2PINVOKE.loggerNew(SWIGTYPE_p_FILE.getCPtr(infoStream), SWIGTYPE_p_FILE.getCPtr(errorStream), SWIGTYPE_p_FILE.getCPtr(debugStream));
    SWIGTYPE_p_MTLogger ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTLogger(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTLogger loggerNewPaths(string infoPath, string errorPath, string debugPath) {
    IntPtr cPtr = libtts2PINVOKE.loggerNewPaths(infoPath, errorPath, debugPath);
    SWIGTYPE_p_MTLogger ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTLogger(cPtr, false);
    return ret;
  }

  /// <summary>
  /// ident is forwarded as the syslog identity string.
  /// </summary>
  public static SWIGTYPE_p_MTLogger loggerNewSyslog(string ident) {
    IntPtr cPtr = libtts2PINVOKE.loggerNewSyslog(ident);
    SWIGTYPE_p_MTLogger ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTLogger(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native global logger as a new wrapper each call, or null when none is set.
  /// </summary>
  public static SWIGTYPE_p_MTLogger loggerGetGlobal() {
    IntPtr cPtr = libtts2PINVOKE.loggerGetGlobal();
    SWIGTYPE_p_MTLogger ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTLogger(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Replaces the native global logger. The handle passed in must stay alive until it is replaced
  /// again, since loggerGetGlobal returns it.
  /// </summary>
  public static void loggerSetGlobal(SWIGTYPE_p_MTLogger log) {
    libtts2PINVOKE.loggerSetGlobal(SWIGTYPE_p_MTLogger.getCPtr(log));
  }

  /// <summary>
  /// closeFiles is a char flag deciding on the native side whether the logger's files are closed as
  /// it is deleted.
  /// </summary>
  public static void loggerDelete(SWIGTYPE_p_MTLogger logger, char closeFiles) {
    libtts2PINVOKE.loggerDelete(SWIGTYPE_p_MTLogger.getCPtr(logger), closeFiles);
  }

  /// <summary>
  /// stream is an int taken from the LOG_STREAM_* values below, with LOG_STREAM_ANY among them.
  /// </summary>
  public static void loggerSetImportanceThreshold(SWIGTYPE_p_MTLogger logger, int stream, int threshold) {
    libtts2PINVOKE.loggerSetImportanceThreshold(SWIGTYPE_p_MTLogger.getCPtr(logger), stream, threshold);
  }

  /// <summary>
  /// low and high bound a range of LOG_STATE_* values, and state is the value set for that range.
  /// </summary>
  public static void loggerSetStateRange(SWIGTYPE_p_MTLogger logger, int stream, int low, int high, int state) {
    libtts2PINVOKE.loggerSetStateRange(SWIGTYPE_p_MTLogger.getCPtr(logger), stream, low, high, state);
  }

  /// <summary>
  /// Release and acquire are paired calls on the logger's files; this wrapper does not track which
  /// was called last.
  /// </summary>
  public static void loggerReleaseFiles(SWIGTYPE_p_MTLogger logger) {
    libtts2PINVOKE.loggerReleaseFiles(SWIGTYPE_p_MTLogger.getCPtr(logger));
  }

  public static void loggerAcquireFiles(SWIGTYPE_p_MTLogger logger) {
    libtts2PINVOKE.loggerAcquireFiles(SWIGTYPE_p_MTLogger.getCPtr(logger));
  }

  /// <summary>
  /// Returns an int flag for the given LOG_STATE_* value, to be tested against zero.
  /// </summary>
  public static int loggerIsPrintingState(SWIGTYPE_p_MTLogger logger, int state) {
    int ret = libtts2PINVOKE.loggerIsPrintingState(SWIGTYPE_p_MTLogger.getCPtr(logger), state);
    return ret;
  }

  /// <summary>
  /// Creates a text handle for the channelSetInput* calls; free it with textHandleDelete, since the
  /// wrapper does not own it.
  /// </summary>
  public static SWIGTYPE_p_MTTextHandle textHandleNew() {
    IntPtr cPtr = libtts2PINVOKE.textHandleNew();
    SWIGTYPE_p_MTTextHandle ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTTextHandle(cPtr, false);
    return ret;
  }

  public static void textHandleDelete(SWIGTYPE_p_MTTextHandle handle) {
    libtts2PINVOKE.textHandleDelete(SWIGTYPE_p_MTTextHandle.getCPtr(handle));
  }

  /// <summary>
  /// Progress returns as a float from the native handle.
  /// </summary>
  public static float textHandleGetProgress(SWIGTYPE_p_MTTextHandle handle) {
    float ret = libtts2PINVOKE.textHandleGetProgress(SWIGTYPE_p_MTTextHandle.getCPtr(handle));
    return ret;
  }

  public static void textHandleSetSentenceName(SWIGTYPE_p_MTTextHandle handle, string name) {
    libtts2PINVOKE.textHandleSetSentenceName(SWIGTYPE_p_MTTextHandle.getCPtr(handle), name);
  }

  /// <summary>
  /// Start and stop bracket distortion computation on a handle, and only the stop call takes the
  /// voice.
  /// </summary>
  public static void textHandleStartComputingDistortion(SWIGTYPE_p_MTTextHandle handle) {
    libtts2PINVOKE.textHandleStartComputingDistortion(SWIGTYPE_p_MTTextHandle.getCPtr(handle));
  }

  public static void textHandleStopComputingDistortion(SWIGTYPE_p_MTTextHandle handle, SWIGTYPE_p_MTVoice voice) {
    libtts2PINVOKE.textHandleStopComputingDistortion(SWIGTYPE_p_MTTextHandle.getCPtr(handle), SWIGTYPE_p_MTVoice.getCPtr(voice));
  }

  /// <summary>
  /// data is an untyped native pointer and dataSize its size as an int; the wrapper does not copy
  /// or check the buffer.
  /// </summary>
  public static void textHandleSetData(SWIGTYPE_p_MTTextHandle handle, SWIGTYPE_p_void data, int dataSize) {
    libtts2PINVOKE.textHandleSetData(SWIGTYPE_p_MTTextHandle.getCPtr(handle), SWIGTYPE_p_void.getCPtr(data), dataSize);
  }

  /// <summary>
  /// dataSize is an int pointer handed to the native side along with the handle, and the data
  /// pointer comes back as an opaque handle, or null.
  /// </summary>
  public static SWIGTYPE_p_void textHandleGetData(SWIGTYPE_p_MTTextHandle handle, SWIGTYPE_p_int dataSize) {
    IntPtr cPtr = libtts2PINVOKE.textHandleGetData(SWIGTYPE_p_MTTextHandle.getCPtr(handle), SWIGTYPE_p_int.getCPtr(dataSize));
    SWIGTYPE_p_void ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_void(cPtr, false);
    return ret;
  }

  /// <summary>
  /// stage is an int from the STAGE_* values at the end of this class.
  /// </summary>
  public static void phraseMarkForDeletion(SWIGTYPE_p_MTPhrase phrase, int stage) {
    libtts2PINVOKE.phraseMarkForDeletion(SWIGTYPE_p_MTPhrase.getCPtr(phrase), stage);
  }

  /// <summary>
  /// Sample count is read separately from the samples themselves, because phraseGetSamples returns
  /// only an opaque short pointer with no length.
  /// </summary>
  public static int phraseGetSampleCount(SWIGTYPE_p_MTPhrase phrase) {
    int ret = libtts2PINVOKE.phraseGetSampleCount(SWIGTYPE_p_MTPhrase.getCPtr(phrase));
    return ret;
  }

  /// <summary>
  /// Null when the native side returns no sample buffer.
  /// </summary>
  public static SWIGTYPE_p_short phraseGetSamples(SWIGTYPE_p_MTPhrase phrase) {
    IntPtr cPtr = libtts2PINVOKE.phraseGetSamples(SWIGTYPE_p_MTPhrase.getCPtr(phrase));
    SWIGTYPE_p_short ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_short(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Index lookup returns null for a zero pointer; phraseCountPhones gives the count of phones in
  /// the phrase.
  /// </summary>
  public static SWIGTYPE_p_MTPhone phraseGetPhoneByIndex(SWIGTYPE_p_MTPhrase phrase, int index) {
    IntPtr cPtr = libtts2PINVOKE.phraseGetPhoneByIndex(SWIGTYPE_p_MTPhrase.getCPtr(phrase), index);
    SWIGTYPE_p_MTPhone ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTPhone(cPtr, false);
    return ret;
  }

  public static int phraseCountPhones(SWIGTYPE_p_MTPhrase phrase) {
    int ret = libtts2PINVOKE.phraseCountPhones(SWIGTYPE_p_MTPhrase.getCPtr(phrase));
    return ret;
  }

  /// <summary>
  /// Starting point for walking phones with phoneNext, which returns null when no next phone is
  /// given back.
  /// </summary>
  public static SWIGTYPE_p_MTPhone phraseFirstPhone(SWIGTYPE_p_MTPhrase phrase) {
    IntPtr cPtr = libtts2PINVOKE.phraseFirstPhone(SWIGTYPE_p_MTPhrase.getCPtr(phrase));
    SWIGTYPE_p_MTPhone ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTPhone(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Maps a sample position in the phrase to its word, or null if the native side returns none.
  /// </summary>
  public static SWIGTYPE_p_MTWord phraseGetWordAtSampleOffset(SWIGTYPE_p_MTPhrase phrase, int sampleOffset) {
    IntPtr cPtr = libtts2PINVOKE.phraseGetWordAtSampleOffset(SWIGTYPE_p_MTPhrase.getCPtr(phrase), sampleOffset);
    SWIGTYPE_p_MTWord ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTWord(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Text and raw forms of a substring each come back as managed strings.
  /// </summary>
  public static string substringGetText(SWIGTYPE_p_MTSubstring substring) {
    string ret = libtts2PINVOKE.substringGetText(SWIGTYPE_p_MTSubstring.getCPtr(substring));
    return ret;
  }

  /// <summary>
  /// Passes a managed string to the native free call.
  /// </summary>
  public static void substringFreeText(string text) {
    libtts2PINVOKE.substringFreeText(text);
  }

  public static string substringGetRaw(SWIGTYPE_p_MTSubstring substring) {
    string ret = libtts2PINVOKE.substringGetRaw(SWIGTYPE_p_MTSubstring.getCPtr(substring));
    return ret;
  }

  /// <summary>
  /// Length is the native int, not the length of the managed string from substringGetText.
  /// </summary>
  public static int substringGetLength(SWIGTYPE_p_MTSubstring substring) {
    int ret = libtts2PINVOKE.substringGetLength(SWIGTYPE_p_MTSubstring.getCPtr(substring));
    return ret;
  }

  /// <summary>
  /// The next/prev walkers for phones, syllables and words each return null where the native link
  /// is a zero pointer, which ends a loop such as phone = phoneNext(phone).
  /// </summary>
  public static SWIGTYPE_p_MTPhone phoneNext(SWIGTYPE_p_MTPhone phone) {
    IntPtr cPtr = libtts2PINVOKE.phoneNext(SWIGTYPE_p_MTPhone.getCPtr(phone));
    SWIGTYPE_p_MTPhone ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTPhone(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTPhone phonePrev(SWIGTYPE_p_MTPhone phone) {
    IntPtr cPtr = libtts2PINVOKE.phonePrev(SWIGTYPE_p_MTPhone.getCPtr(phone));
    SWIGTYPE_p_MTPhone ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTPhone(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTSyllable syllableNext(SWIGTYPE_p_MTSyllable s) {
    IntPtr cPtr = libtts2PINVOKE.syllableNext(SWIGTYPE_p_MTSyllable.getCPtr(s));
    SWIGTYPE_p_MTSyllable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTSyllable(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTSyllable syllablePrev(SWIGTYPE_p_MTSyllable s) {
    IntPtr cPtr = libtts2PINVOKE.syllablePrev(SWIGTYPE_p_MTSyllable.getCPtr(s));
    SWIGTYPE_p_MTSyllable ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTSyllable(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTWord wordNext(SWIGTYPE_p_MTWord word) {
    IntPtr cPtr = libtts2PINVOKE.wordNext(SWIGTYPE_p_MTWord.getCPtr(word));
    SWIGTYPE_p_MTWord ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTWord(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTWord wordPrev(SWIGTYPE_p_MTWord word) {
    IntPtr cPtr = libtts2PINVOKE.wordPrev(SWIGTYPE_p_MTWord.getCPtr(word));
    SWIGTYPE_p_MTWord ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTWord(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns a string, not a flag, despite the Is prefix; a null or empty result has to be handled
  /// by the caller.
  /// </summary>
  public static string wordIsMark(SWIGTYPE_p_MTWord word) {
    string ret = libtts2PINVOKE.wordIsMark(SWIGTYPE_p_MTWord.getCPtr(word));
    return ret;
  }

  /// <summary>
  /// Wraps an untyped payload pointer with an int type code into a native dictionary entry; the
  /// payload is not copied or checked here.
  /// </summary>
  public static SWIGTYPE_p_MTDictEntry dictionaryEntryNew(SWIGTYPE_p_void payload, int type) {
    IntPtr cPtr = libtts2PINVOKE.dictionaryEntryNew(SWIGTYPE_p_void.getCPtr(payload), type);
    SWIGTYPE_p_MTDictEntry ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTDictEntry(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTWordEntry wordEntryNew() {
    IntPtr cPtr = libtts2PINVOKE.wordEntryNew();
    SWIGTYPE_p_MTWordEntry ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTWordEntry(cPtr, false);
    return ret;
  }

  /// <summary>
  /// The two dump calls write a dictionary to a native FILE handle.
  /// </summary>
  public static void dictionaryDump(SWIGTYPE_p_MTDict dict, SWIGTYPE_p_FILE file) {
    libtts2PINVOKE.dictionaryDump(SWIGTYPE_p_MTDict.getCPtr(dict), SWIGTYPE_p_FILE.getCPtr(file));
  }

  public static void dictionaryDumpText(SWIGTYPE_p_MTDict dict, SWIGTYPE_p_FILE file) {
    libtts2PINVOKE.dictionaryDumpText(SWIGTYPE_p_MTDict.getCPtr(dict), SWIGTYPE_p_FILE.getCPtr(file));
  }

  /// <summary>
  /// Reads a dictionary from a native FILE handle, or from a path in the ByFilename variant; both
  /// return null on a zero pointer.
  /// </summary>
  public static SWIGTYPE_p_MTDict dictionaryLoadDump(SWIGTYPE_p_FILE file) {
    IntPtr cPtr = libtts2PINVOKE.dictionaryLoadDump(SWIGTYPE_p_FILE.getCPtr(file));
    SWIGTYPE_p_MTDict ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTDict(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTDict dictionaryLoadDumpByFilename(string path) {
    IntPtr cPtr = libtts2PINVOKE.dictionaryLoadDumpByFilename(path);
    SWIGTYPE_p_MTDict ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTDict(cPtr, false);
    return ret;
  }

  /// <summary>
  /// size is forwarded as given; the loader below takes size, a FILE handle and an int type.
  /// </summary>
  public static SWIGTYPE_p_MTDict dictionaryNew(int size) {
    IntPtr cPtr = libtts2PINVOKE.dictionaryNew(size);
    SWIGTYPE_p_MTDict ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTDict(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_MTDict dictionaryLoadFile(int size, SWIGTYPE_p_FILE file, int type) {
    IntPtr cPtr = libtts2PINVOKE.dictionaryLoadFile(size, SWIGTYPE_p_FILE.getCPtr(file), type);
    SWIGTYPE_p_MTDict ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_MTDict(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Read and write opens return null on a zero pointer; close the result with invFileClose.
  /// </summary>
  public static SWIGTYPE_p_InvFile invFileOpenRead(string path) {
    IntPtr cPtr = libtts2PINVOKE.invFileOpenRead(path);
    SWIGTYPE_p_InvFile ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_InvFile(cPtr, false);
    return ret;
  }

  public static SWIGTYPE_p_InvFile invFileOpenWrite(string path) {
    IntPtr cPtr = libtts2PINVOKE.invFileOpenWrite(path);
    SWIGTYPE_p_InvFile ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_InvFile(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Reads one sentence per call; a null result means none was returned. Each sentence is freed
  /// with invSentenceDelete.
  /// </summary>
  public static SWIGTYPE_p_InvSentence invFileRead(SWIGTYPE_p_InvFile inv) {
    IntPtr cPtr = libtts2PINVOKE.invFileRead(SWIGTYPE_p_InvFile.getCPtr(inv));
    SWIGTYPE_p_InvSentence ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_InvSentence(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Returns the native int status unchanged.
  /// </summary>
  public static int invFileWrite(SWIGTYPE_p_InvFile inv, SWIGTYPE_p_InvSentence s) {
    int ret = libtts2PINVOKE.invFileWrite(SWIGTYPE_p_InvFile.getCPtr(inv), SWIGTYPE_p_InvSentence.getCPtr(s));
    return ret;
  }

  /// <summary>
  /// Converts a phrase into an inventory sentence of the given int type; the result is a separate
  /// native object for invSentenceDelete.
  /// </summary>
  public static SWIGTYPE_p_InvSentence phraseToInvSentence(SWIGTYPE_p_MTPhrase phrase, int invType) {
    IntPtr cPtr = libtts2PINVOKE.phraseToInvSentence(SWIGTYPE_p_MTPhrase.getCPtr(phrase), invType);
    SWIGTYPE_p_InvSentence ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_InvSentence(cPtr, false);
    return ret;
  }

  public static void invFileClose(SWIGTYPE_p_InvFile inv) {
    libtts2PINVOKE.invFileClose(SWIGTYPE_p_InvFile.getCPtr(inv));
  }

  public static void invSentenceDelete(SWIGTYPE_p_InvSentence s) {
    libtts2PINVOKE.invSentenceDelete(SWIGTYPE_p_InvSentence.getCPtr(s));
  }

  /// <summary>
  /// The audio settings take int codes and a server name string, all forwarded without checks.
  /// </summary>
  public static void channelSetNumAudioChannels(SWIGTYPE_p_MTChannel channel, int numChannels) {
    libtts2PINVOKE.channelSetNumAudioChannels(SWIGTYPE_p_MTChannel.getCPtr(channel), numChannels);
  }

  public static void channelSetAudioAPI(SWIGTYPE_p_MTChannel channel, int audioAPI) {
    libtts2PINVOKE.channelSetAudioAPI(SWIGTYPE_p_MTChannel.getCPtr(channel), audioAPI);
  }

  public static void channelSetAudioUpsample(SWIGTYPE_p_MTChannel channel, int upsample) {
    libtts2PINVOKE.channelSetAudioUpsample(SWIGTYPE_p_MTChannel.getCPtr(channel), upsample);
  }

  public static void channelUseJackServer(SWIGTYPE_p_MTChannel channel, string serverName) {
    libtts2PINVOKE.channelUseJackServer(SWIGTYPE_p_MTChannel.getCPtr(channel), serverName);
  }

  /// <summary>
  /// Both version queries return managed strings built from native strings.
  /// </summary>
  public static string libttsGetVersion() {
    string ret = libtts2PINVOKE.libttsGetVersion();
    return ret;
  }

  public static string libttsGetAllVersions() {
    string ret = libtts2PINVOKE.libttsGetAllVersions();
    return ret;
  }

  /// <summary>
  /// Passes a key and value as strings to the native environment setter.
  /// </summary>
  public static void libttsSetEnv(string key, string value) {
    libtts2PINVOKE.libttsSetEnv(key, value);
  }

  /// <summary>
  /// Transcribes text with an int type against a channel and returns the result as a managed
  /// string.
  /// </summary>
  public static string libttsTranscribe(string text, int type, SWIGTYPE_p_MTChannel channel) {
    string ret = libtts2PINVOKE.libttsTranscribe(text, type, SWIGTYPE_p_MTChannel.getCPtr(channel));
    return ret;
  }

  /// <summary>
  /// Every constant from here to the end is a static readonly field filled by a native getter, so
  /// all of them are read once, in declaration order, when the class is first initialized, and any
  /// first use of libtts2 runs all of these getters.
  /// </summary>
  public readonly static int LOG_STREAM_ANY = libtts2PINVOKE.LOG_STREAM_ANY_get();
  public readonly static int LOG_STREAM_INFO = libtts2PINVOKE.LOG_STREAM_INFO_get();
  public readonly static int LOG_STREAM_ERROR = libtts2PINVOKE.LOG_STREAM_ERROR_get();
  public readonly static int LOG_STREAM_DEBUG = libtts2PINVOKE.LOG_STREAM_DEBUG_get();
  /// <summary>
  /// Count of log streams as reported by the native side, matching the stream argument of the
  /// logger calls.
  /// </summary>
  public readonly static int LOG_NUM_STREAMS = libtts2PINVOKE.LOG_NUM_STREAMS_get();
  /// <summary>
  /// LOG_STATE_* values are the state codes used by loggerSetStateRange and loggerIsPrintingState;
  /// LOG_NUM_STATES holds their native count.
  /// </summary>
  public readonly static int LOG_STATE_QUEUE = libtts2PINVOKE.LOG_STATE_QUEUE_get();
  public readonly static int LOG_STATE_ITT_BEGIN = libtts2PINVOKE.LOG_STATE_ITT_BEGIN_get();
  public readonly static int LOG_STATE_ITT_PASS1 = libtts2PINVOKE.LOG_STATE_ITT_PASS1_get();
  public readonly static int LOG_STATE_ITT_PASS2 = libtts2PINVOKE.LOG_STATE_ITT_PASS2_get();
  public readonly static int LOG_STATE_ITT_REGEX = libtts2PINVOKE.LOG_STATE_ITT_REGEX_get();
  public readonly static int LOG_STATE_ITT_END = libtts2PINVOKE.LOG_STATE_ITT_END_get();
  public readonly static int LOG_STATE_TTP_BEGIN = libtts2PINVOKE.LOG_STATE_TTP_BEGIN_get();
  public readonly static int LOG_STATE_TTP_MORPHOLOGY = libtts2PINVOKE.LOG_STATE_TTP_MORPHOLOGY_get();
  public readonly static int LOG_STATE_TTP_SYNTAX = libtts2PINVOKE.LOG_STATE_TTP_SYNTAX_get();
  public readonly static int LOG_STATE_TTP_PHONOLOGY = libtts2PINVOKE.LOG_STATE_TTP_PHONOLOGY_get();
  public readonly static int LOG_STATE_TTP_SUMMARY = libtts2PINVOKE.LOG_STATE_TTP_SUMMARY_get();
  public readonly static int LOG_STATE_TTP_TRANSCRIPTION = libtts2PINVOKE.LOG_STATE_TTP_TRANSCRIPTION_get();
  public readonly static int LOG_STATE_TTP_END = libtts2PINVOKE.LOG_STATE_TTP_END_get();
  public readonly static int LOG_STATE_PTS_BEGIN = libtts2PINVOKE.LOG_STATE_PTS_BEGIN_get();
  public readonly static int LOG_STATE_PTS_LOAD = libtts2PINVOKE.LOG_STATE_PTS_LOAD_get();
  public readonly static int LOG_STATE_PTS_ALGO = libtts2PINVOKE.LOG_STATE_PTS_ALGO_get();
  public readonly static int LOG_STATE_PTS_PROSODY = libtts2PINVOKE.LOG_STATE_PTS_PROSODY_get();
  public readonly static int LOG_STATE_PTS_CANDIDATES = libtts2PINVOKE.LOG_STATE_PTS_CANDIDATES_get();
  public readonly static int LOG_STATE_PTS_FIND_PATH = libtts2PINVOKE.LOG_STATE_PTS_FIND_PATH_get();
  public readonly static int LOG_STATE_PTS_DISTORTION = libtts2PINVOKE.LOG_STATE_PTS_DISTORTION_get();
  public readonly static int LOG_STATE_PTS_CONCATENATE = libtts2PINVOKE.LOG_STATE_PTS_CONCATENATE_get();
  public readonly static int LOG_STATE_PTS_SPEAK = libtts2PINVOKE.LOG_STATE_PTS_SPEAK_get();
  public readonly static int LOG_STATE_PTS_END = libtts2PINVOKE.LOG_STATE_PTS_END_get();
  public readonly static int LOG_STATE_STW_BEGIN = libtts2PINVOKE.LOG_STATE_STW_BEGIN_get();
  public readonly static int LOG_STATE_STW_PLAY = libtts2PINVOKE.LOG_STATE_STW_PLAY_get();
  public readonly static int LOG_STATE_STW_END = libtts2PINVOKE.LOG_STATE_STW_END_get();
  public readonly static int LOG_STATE_PT_LOAD = libtts2PINVOKE.LOG_STATE_PT_LOAD_get();
  public readonly static int LOG_STATE_LOCK = libtts2PINVOKE.LOG_STATE_LOCK_get();
  public readonly static int LOG_STATE_TIMING = libtts2PINVOKE.LOG_STATE_TIMING_get();
  public readonly static int LOG_STATE_CHANNEL = libtts2PINVOKE.LOG_STATE_CHANNEL_get();
  public readonly static int LOG_STATE_CONFIG = libtts2PINVOKE.LOG_STATE_CONFIG_get();
  public readonly static int LOG_STATE_DISTORTION = libtts2PINVOKE.LOG_STATE_DISTORTION_get();
  public readonly static int LOG_STATE_END = libtts2PINVOKE.LOG_STATE_END_get();
  public readonly static int LOG_NUM_STATES = libtts2PINVOKE.LOG_NUM_STATES_get();
  /// <summary>
  /// Engine codes for channelSetSynthesisEngine, as defined by the native library.
  /// </summary>
  public readonly static int SYNTHESIS_ENGINE_PCAT = libtts2PINVOKE.SYNTHESIS_ENGINE_PCAT_get();
  public readonly static int SYNTHESIS_ENGINE_HMMCAT = libtts2PINVOKE.SYNTHESIS_ENGINE_HMMCAT_get();
  public readonly static int SYNTHESIS_ENGINE_HMMSYN = libtts2PINVOKE.SYNTHESIS_ENGINE_HMMSYN_get();
  /// <summary>
  /// Stage codes for phraseMarkForDeletion, with STAGE_ALL as a separate native value.
  /// </summary>
  public readonly static int STAGE_ITT = libtts2PINVOKE.STAGE_ITT_get();
  public readonly static int STAGE_TTP = libtts2PINVOKE.STAGE_TTP_get();
  public readonly static int STAGE_PTS = libtts2PINVOKE.STAGE_PTS_get();
  public readonly static int STAGE_STW = libtts2PINVOKE.STAGE_STW_get();
  public readonly static int STAGE_POST = libtts2PINVOKE.STAGE_POST_get();
  public readonly static int STAGE_ALL = libtts2PINVOKE.STAGE_ALL_get();

}
