/*
 * Declares the managed entry points into the native libtts2 library: each static extern method
 * binds through DllImport to an export named CSharp_ followed by the method's own name. Native
 * objects come back as IntPtr and go in as HandleRef, so a pointer returned by one call must be
 * wrapped, as the SWIGTYPE_p classes do, before another call can take it through getCPtr. Strings,
 * chars, ints, floats and doubles are marshaled by value. The enumeration-like values are fetched
 * through parameterless getter functions rather than held as managed constants.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>
/// The class has default internal accessibility and holds no state, so every call goes straight to
/// native code. The runtime loads libtts2 on the first call to any of these methods, trying
/// platform-specific prefixes and extensions. A missing library or a missing export therefore shows
/// up at that first call, as DllNotFoundException or EntryPointNotFoundException, and not when the
/// program starts.
/// </summary>
class libtts2PINVOKE {
  /// <summary>
  /// String arguments use the default DllImport marshaling, which turns each into a null-terminated
  /// native string for the length of the call: ANSI on Windows, UTF-8 on other platforms under .NET
  /// Core. A null string reaches native code as a null pointer. The returned IntPtr is a bare
  /// address that nothing on the managed side tracks or releases.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelOpen")]
  public static extern IntPtr channelOpen(string jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelOpenReadOnly")]
  public static extern IntPtr channelOpenReadOnly(string jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelOpenReadOnlyIn")]
  public static extern IntPtr channelOpenReadOnlyIn(string jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelOpenWriteOnly")]
  public static extern IntPtr channelOpenWriteOnly(string jarg1);
  /// <summary>
  /// Unlike the four openers above, this one takes no string. Speak opens its channel this way,
  /// switches on the phrase queue, starts the channel, sets the input text, polls, transcribes and
  /// finally calls channelClose on the same channel.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelOpenAnonymous")]
  public static extern IntPtr channelOpenAnonymous();
  /// <summary>
  /// Every call that takes the channel as a HandleRef keeps the wrapper object reachable until the
  /// native call returns. The garbage collector therefore cannot finalize the wrapper while native
  /// code is still using the pointer it holds.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelLoadRegistryNoVoice")]
  public static extern void channelLoadRegistryNoVoice(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelLoadRegistry")]
  public static extern void channelLoadRegistry(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelWriteRegistry")]
  public static extern void channelWriteRegistry(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelStop")]
  public static extern void channelStop(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelStart")]
  public static extern void channelStart(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelClose")]
  public static extern void channelClose(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelWait")]
  public static extern void channelWait(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelKill")]
  public static extern void channelKill(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelFlush")]
  public static extern void channelFlush(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetVoice")]
  public static extern void channelSetVoice(HandleRef jarg1, HandleRef jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelGetVoice")]
  public static extern IntPtr channelGetVoice(HandleRef jarg1);
  /// <summary>
  /// Returns a C int rather than a bool, so callers test for nonzero. No bool marshaling rules
  /// apply to this result.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelIsWorking")]
  public static extern int channelIsWorking(HandleRef jarg1);
  /// <summary>
  /// A string return is built by the marshaler from the native null-terminated result. The caller
  /// receives a managed string and never sees the native address.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelGetBasePath")]
  public static extern string channelGetBasePath(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetVoicePath")]
  public static extern void channelSetVoicePath(HandleRef jarg1, string jarg2);
  /// <summary>
  /// A HandleRef holding IntPtr.Zero, which is what getCPtr produces for a null wrapper, reaches
  /// native code as a null pointer. This holds for any of the three handle arguments.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelListVoices")]
  public static extern IntPtr channelListVoices(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("libtts2", EntryPoint="CSharp_voiceLoad")]
  public static extern IntPtr voiceLoad(HandleRef jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_voiceLoadConfig")]
  public static extern IntPtr voiceLoadConfig(HandleRef jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_voiceDelete")]
  public static extern void voiceDelete(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_voiceGetDescription")]
  public static extern string voiceGetDescription(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_voiceGetName")]
  public static extern string voiceGetName(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_voiceGetLocale")]
  public static extern string voiceGetLocale(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_voiceListSentences")]
  public static extern IntPtr voiceListSentences(HandleRef jarg1, HandleRef jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_voiceIgnoreSentence")]
  public static extern void voiceIgnoreSentence(HandleRef jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_voiceUnignoreSentence")]
  public static extern void voiceUnignoreSentence(HandleRef jarg1, string jarg2);
  /// <summary>
  /// Mixes a handle, a string, three ints and a second handle. P/Invoke binds purely by position
  /// and type size and cannot detect a mismatch with the native export, so the argument order here
  /// must stay exactly as it is.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_voiceComputeDistortion")]
  public static extern void voiceComputeDistortion(HandleRef jarg1, string jarg2, int jarg3, HandleRef jarg4, int jarg5, int jarg6);
  [DllImport("libtts2", EntryPoint="CSharp_voicePrintConfig")]
  public static extern void voicePrintConfig(HandleRef jarg1, HandleRef jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetInputStream")]
  public static extern void channelSetInputStream(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetInputFileName")]
  public static extern void channelSetInputFileName(HandleRef jarg1, string jarg2, HandleRef jarg3);
  /// <summary>
  /// Speak passes null for the third argument. That null reaches native code as a zero pointer
  /// through the HandleRef path.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelSetInputText")]
  public static extern void channelSetInputText(HandleRef jarg1, string jarg2, HandleRef jarg3);
  [DllImport("libtts2", EntryPoint="CSharp_channelCloseInputTextQueue")]
  public static extern void channelCloseInputTextQueue(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelProcessCommandStream")]
  public static extern void channelProcessCommandStream(HandleRef jarg1, HandleRef jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelProcessBatchStream")]
  public static extern void channelProcessBatchStream(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The flag is a C# char. Under the default Ansi character set it is marshaled as a one-byte
  /// native char, so small values such as the (char)1 that Speak passes arrive as that byte.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelUsePhraseQueue")]
  public static extern void channelUsePhraseQueue(HandleRef jarg1, char jarg2);
  /// <summary>
  /// Speak calls this in a loop and marks each phrase it receives for deletion before calling
  /// again. The loop ends when the poll yields null.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelPollPhraseQueue")]
  public static extern IntPtr channelPollPhraseQueue(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelPollPhraseQueueBlocking")]
  public static extern IntPtr channelPollPhraseQueueBlocking(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelPollSentenceQueueBlocking")]
  public static extern IntPtr channelPollSentenceQueueBlocking(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetSpeaking")]
  public static extern void channelSetSpeaking(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetPlaying")]
  public static extern void channelSetPlaying(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelStartRecording")]
  public static extern void channelStartRecording(HandleRef jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelStopRecording")]
  public static extern void channelStopRecording(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelLoadDictionary")]
  public static extern void channelLoadDictionary(HandleRef jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelLoadVoiceDictionary")]
  public static extern void channelLoadVoiceDictionary(HandleRef jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetPOSWeights")]
  public static extern void channelSetPOSWeights(HandleRef jarg1, float jarg2, float jarg3, float jarg4);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetXMLEscape")]
  public static extern void channelSetXMLEscape(HandleRef jarg1, char jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelUseDeaccentContentWords")]
  public static extern void channelUseDeaccentContentWords(HandleRef jarg1, char jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelPushDictionaryFunction")]
  public static extern void channelPushDictionaryFunction(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetTextSeparatorChar")]
  public static extern void channelSetTextSeparatorChar(HandleRef jarg1, char jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetUnpronounceableSymbol")]
  public static extern void channelSetUnpronounceableSymbol(HandleRef jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetNgramTagger")]
  public static extern void channelSetNgramTagger(HandleRef jarg1, int jarg2);
  /// <summary>
  /// float parameters and float returns are 32-bit IEEE values and pass through unchanged. The
  /// speaking rate has two setter/getter pairs, plain and WPM, and each reads back only through its
  /// own getter.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelSetSpeakingRate")]
  public static extern void channelSetSpeakingRate(HandleRef jarg1, float jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelGetSpeakingRate")]
  public static extern float channelGetSpeakingRate(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetSpeakingRateWPM")]
  public static extern void channelSetSpeakingRateWPM(HandleRef jarg1, float jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelGetSpeakingRateWPM")]
  public static extern float channelGetSpeakingRateWPM(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetVolume")]
  public static extern void channelSetVolume(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelGetVolume")]
  public static extern float channelGetVolume(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetPitch")]
  public static extern void channelSetPitch(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelGetPitch")]
  public static extern int channelGetPitch(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetSynthesisEngine")]
  public static extern void channelSetSynthesisEngine(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetDurationModel")]
  public static extern void channelSetDurationModel(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetF0Model")]
  public static extern void channelSetF0Model(HandleRef jarg1, int jarg2);
  /// <summary>
  /// The char result is a one-byte native value widened to a C# char. Treat it as a small integer
  /// code rather than as text.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelParseBackEndConfigValue")]
  public static extern char channelParseBackEndConfigValue(HandleRef jarg1, string jarg2, string jarg3);
  [DllImport("libtts2", EntryPoint="CSharp_channelGetBackEndConfigValue")]
  public static extern double channelGetBackEndConfigValue(HandleRef jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetBackEndConfig")]
  public static extern void channelSetBackEndConfig(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Returns void and takes the configuration by handle, so any result can only come back through
  /// the object the caller passes in.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_channelGetBackEndConfig")]
  public static extern void channelGetBackEndConfig(HandleRef jarg1, HandleRef jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetBackEndConfigDefaults")]
  public static extern void channelSetBackEndConfigDefaults(HandleRef jarg1);
  /// <summary>
  /// Returns only a raw pointer. SWIGTYPE_p_BackEndConfig can hold that pointer, and its getCPtr
  /// supplies the HandleRef that the configuration calls above take.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_backEndConfigNew")]
  public static extern IntPtr backEndConfigNew();
  [DllImport("libtts2", EntryPoint="CSharp_backEndConfigDelete")]
  public static extern void backEndConfigDelete(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_loggerNewDefault")]
  public static extern IntPtr loggerNewDefault();
  [DllImport("libtts2", EntryPoint="CSharp_loggerNew")]
  public static extern IntPtr loggerNew(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  [DllImport("libtts2", EntryPoint="CSharp_loggerNewPaths")]
  public static extern IntPtr loggerNewPaths(string jarg1, string jarg2, string jarg3);
  [DllImport("libtts2", EntryPoint="CSharp_loggerNewSyslog")]
  public static extern IntPtr loggerNewSyslog(string jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_loggerGetGlobal")]
  public static extern IntPtr loggerGetGlobal();
  [DllImport("libtts2", EntryPoint="CSharp_loggerSetGlobal")]
  public static extern void loggerSetGlobal(HandleRef jarg1);
  /// <summary>
  /// The char flag travels as a single byte, like the other char parameters in this class.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_loggerDelete")]
  public static extern void loggerDelete(HandleRef jarg1, char jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_loggerSetImportanceThreshold")]
  public static extern void loggerSetImportanceThreshold(HandleRef jarg1, int jarg2, int jarg3);
  /// <summary>
  /// Takes the logger handle plus four ints. The LOG_STATE_* getters below return ints of that same
  /// type, read from the library at run time rather than compiled into this assembly.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_loggerSetStateRange")]
  public static extern void loggerSetStateRange(HandleRef jarg1, int jarg2, int jarg3, int jarg4, int jarg5);
  [DllImport("libtts2", EntryPoint="CSharp_loggerReleaseFiles")]
  public static extern void loggerReleaseFiles(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_loggerAcquireFiles")]
  public static extern void loggerAcquireFiles(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_loggerIsPrintingState")]
  public static extern int loggerIsPrintingState(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_textHandleNew")]
  public static extern IntPtr textHandleNew();
  [DllImport("libtts2", EntryPoint="CSharp_textHandleDelete")]
  public static extern void textHandleDelete(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_textHandleGetProgress")]
  public static extern float textHandleGetProgress(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_textHandleSetSentenceName")]
  public static extern void textHandleSetSentenceName(HandleRef jarg1, string jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_textHandleStartComputingDistortion")]
  public static extern void textHandleStartComputingDistortion(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_textHandleStopComputingDistortion")]
  public static extern void textHandleStopComputingDistortion(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The data argument is a HandleRef, so whatever it points at must already be native memory. The
  /// runtime passes the address unchanged and does not pin, copy or free anything for it.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_textHandleSetData")]
  public static extern void textHandleSetData(HandleRef jarg1, HandleRef jarg2, int jarg3);
  [DllImport("libtts2", EntryPoint="CSharp_textHandleGetData")]
  public static extern IntPtr textHandleGetData(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The int stage can come from the STAGE_* getters at the end of this class. Speak passes
  /// STAGE_ALL after printing each phrase.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_phraseMarkForDeletion")]
  public static extern void phraseMarkForDeletion(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_phraseGetSampleCount")]
  public static extern int phraseGetSampleCount(HandleRef jarg1);
  /// <summary>
  /// Returns only an address with no length or element type. Reading the audio needs
  /// phraseGetSampleCount for the count, plus Marshal.Copy or unsafe code that knows the sample
  /// format.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_phraseGetSamples")]
  public static extern IntPtr phraseGetSamples(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_phraseGetPhoneByIndex")]
  public static extern IntPtr phraseGetPhoneByIndex(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_phraseCountPhones")]
  public static extern int phraseCountPhones(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_phraseFirstPhone")]
  public static extern IntPtr phraseFirstPhone(HandleRef jarg1);
  /// <summary>
  /// Speak asks for the word at offset 0 and then walks the word links from there. The offset is a
  /// 32-bit int, like the sample count.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_phraseGetWordAtSampleOffset")]
  public static extern IntPtr phraseGetWordAtSampleOffset(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_substringGetText")]
  public static extern string substringGetText(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_substringFreeText")]
  public static extern void substringFreeText(string jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_substringGetRaw")]
  public static extern string substringGetRaw(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_substringGetLength")]
  public static extern int substringGetLength(HandleRef jarg1);
  /// <summary>
  /// Each Next or Prev call moves one link and returns a raw pointer. Speak walks wordPrev until it
  /// gets null to reach the head, then wordNext until null to visit the rest of the chain.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_phoneNext")]
  public static extern IntPtr phoneNext(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_phonePrev")]
  public static extern IntPtr phonePrev(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_syllableNext")]
  public static extern IntPtr syllableNext(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_syllablePrev")]
  public static extern IntPtr syllablePrev(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_wordNext")]
  public static extern IntPtr wordNext(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_wordPrev")]
  public static extern IntPtr wordPrev(HandleRef jarg1);
  /// <summary>
  /// Speak's is-string pattern treats a null result as a word that is not a mark, and prints every
  /// non-null result.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_wordIsMark")]
  public static extern string wordIsMark(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_dictionaryEntryNew")]
  public static extern IntPtr dictionaryEntryNew(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_wordEntryNew")]
  public static extern IntPtr wordEntryNew();
  [DllImport("libtts2", EntryPoint="CSharp_dictionaryDump")]
  public static extern void dictionaryDump(HandleRef jarg1, HandleRef jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_dictionaryDumpText")]
  public static extern void dictionaryDumpText(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// One loader takes a handle and the other takes a path string. Both return a raw pointer that
  /// the caller must wrap before passing it on.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_dictionaryLoadDump")]
  public static extern IntPtr dictionaryLoadDump(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_dictionaryLoadDumpByFilename")]
  public static extern IntPtr dictionaryLoadDumpByFilename(string jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_dictionaryNew")]
  public static extern IntPtr dictionaryNew(int jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_dictionaryLoadFile")]
  public static extern IntPtr dictionaryLoadFile(int jarg1, HandleRef jarg2, int jarg3);
  [DllImport("libtts2", EntryPoint="CSharp_invFileOpenRead")]
  public static extern IntPtr invFileOpenRead(string jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_invFileOpenWrite")]
  public static extern IntPtr invFileOpenWrite(string jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_invFileRead")]
  public static extern IntPtr invFileRead(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_invFileWrite")]
  public static extern int invFileWrite(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// The result is a raw pointer. SWIGTYPE_p_InvSentence can carry it, and getCPtr then supplies
  /// the HandleRef that invFileWrite and invSentenceDelete take.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_phraseToInvSentence")]
  public static extern IntPtr phraseToInvSentence(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_invFileClose")]
  public static extern void invFileClose(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_invSentenceDelete")]
  public static extern void invSentenceDelete(HandleRef jarg1);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetNumAudioChannels")]
  public static extern void channelSetNumAudioChannels(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetAudioAPI")]
  public static extern void channelSetAudioAPI(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelSetAudioUpsample")]
  public static extern void channelSetAudioUpsample(HandleRef jarg1, int jarg2);
  [DllImport("libtts2", EntryPoint="CSharp_channelUseJackServer")]
  public static extern void channelUseJackServer(HandleRef jarg1, string jarg2);
  /// <summary>
  /// Both version calls take no channel argument and return managed strings built by the marshaler.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_libttsGetVersion")]
  public static extern string libttsGetVersion();
  [DllImport("libtts2", EntryPoint="CSharp_libttsGetAllVersions")]
  public static extern string libttsGetAllVersions();
  [DllImport("libtts2", EntryPoint="CSharp_libttsSetEnv")]
  public static extern void libttsSetEnv(string jarg1, string jarg2);
  /// <summary>
  /// Speak passes its input text, 0 and the open channel, and calls this before closing that
  /// channel. The int is passed as a 32-bit value.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_libttsTranscribe")]
  public static extern string libttsTranscribe(string jarg1, int jarg2, HandleRef jarg3);
  /// <summary>
  /// Each LOG_STREAM_* method calls into the library every time it is used, with no caching, so the
  /// value always comes from the loaded library. None of these getters take arguments.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STREAM_ANY_get")]
  public static extern int LOG_STREAM_ANY_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STREAM_INFO_get")]
  public static extern int LOG_STREAM_INFO_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STREAM_ERROR_get")]
  public static extern int LOG_STREAM_ERROR_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STREAM_DEBUG_get")]
  public static extern int LOG_STREAM_DEBUG_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_NUM_STREAMS_get")]
  public static extern int LOG_NUM_STREAMS_get();
  /// <summary>
  /// The LOG_STATE_* getters run from QUEUE through END, followed by LOG_NUM_STATES. Like the
  /// stream getters, each one is fetched natively on every call and returns the int type taken by
  /// loggerSetStateRange and loggerIsPrintingState.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_QUEUE_get")]
  public static extern int LOG_STATE_QUEUE_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_ITT_BEGIN_get")]
  public static extern int LOG_STATE_ITT_BEGIN_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_ITT_PASS1_get")]
  public static extern int LOG_STATE_ITT_PASS1_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_ITT_PASS2_get")]
  public static extern int LOG_STATE_ITT_PASS2_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_ITT_REGEX_get")]
  public static extern int LOG_STATE_ITT_REGEX_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_ITT_END_get")]
  public static extern int LOG_STATE_ITT_END_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_TTP_BEGIN_get")]
  public static extern int LOG_STATE_TTP_BEGIN_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_TTP_MORPHOLOGY_get")]
  public static extern int LOG_STATE_TTP_MORPHOLOGY_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_TTP_SYNTAX_get")]
  public static extern int LOG_STATE_TTP_SYNTAX_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_TTP_PHONOLOGY_get")]
  public static extern int LOG_STATE_TTP_PHONOLOGY_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_TTP_SUMMARY_get")]
  public static extern int LOG_STATE_TTP_SUMMARY_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_TTP_TRANSCRIPTION_get")]
  public static extern int LOG_STATE_TTP_TRANSCRIPTION_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_TTP_END_get")]
  public static extern int LOG_STATE_TTP_END_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_BEGIN_get")]
  public static extern int LOG_STATE_PTS_BEGIN_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_LOAD_get")]
  public static extern int LOG_STATE_PTS_LOAD_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_ALGO_get")]
  public static extern int LOG_STATE_PTS_ALGO_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_PROSODY_get")]
  public static extern int LOG_STATE_PTS_PROSODY_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_CANDIDATES_get")]
  public static extern int LOG_STATE_PTS_CANDIDATES_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_FIND_PATH_get")]
  public static extern int LOG_STATE_PTS_FIND_PATH_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_DISTORTION_get")]
  public static extern int LOG_STATE_PTS_DISTORTION_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_CONCATENATE_get")]
  public static extern int LOG_STATE_PTS_CONCATENATE_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_SPEAK_get")]
  public static extern int LOG_STATE_PTS_SPEAK_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PTS_END_get")]
  public static extern int LOG_STATE_PTS_END_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_STW_BEGIN_get")]
  public static extern int LOG_STATE_STW_BEGIN_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_STW_PLAY_get")]
  public static extern int LOG_STATE_STW_PLAY_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_STW_END_get")]
  public static extern int LOG_STATE_STW_END_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_PT_LOAD_get")]
  public static extern int LOG_STATE_PT_LOAD_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_LOCK_get")]
  public static extern int LOG_STATE_LOCK_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_TIMING_get")]
  public static extern int LOG_STATE_TIMING_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_CHANNEL_get")]
  public static extern int LOG_STATE_CHANNEL_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_CONFIG_get")]
  public static extern int LOG_STATE_CONFIG_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_DISTORTION_get")]
  public static extern int LOG_STATE_DISTORTION_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_STATE_END_get")]
  public static extern int LOG_STATE_END_get();
  [DllImport("libtts2", EntryPoint="CSharp_LOG_NUM_STATES_get")]
  public static extern int LOG_NUM_STATES_get();
  /// <summary>
  /// These getters return ints of the type that channelSetSynthesisEngine takes.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_SYNTHESIS_ENGINE_PCAT_get")]
  public static extern int SYNTHESIS_ENGINE_PCAT_get();
  [DllImport("libtts2", EntryPoint="CSharp_SYNTHESIS_ENGINE_HMMCAT_get")]
  public static extern int SYNTHESIS_ENGINE_HMMCAT_get();
  [DllImport("libtts2", EntryPoint="CSharp_SYNTHESIS_ENGINE_HMMSYN_get")]
  public static extern int SYNTHESIS_ENGINE_HMMSYN_get();
  /// <summary>
  /// The STAGE_* getters, ending with STAGE_ALL, return ints of the type that phraseMarkForDeletion
  /// takes.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_STAGE_ITT_get")]
  public static extern int STAGE_ITT_get();
  [DllImport("libtts2", EntryPoint="CSharp_STAGE_TTP_get")]
  public static extern int STAGE_TTP_get();
  [DllImport("libtts2", EntryPoint="CSharp_STAGE_PTS_get")]
  public static extern int STAGE_PTS_get();
  [DllImport("libtts2", EntryPoint="CSharp_STAGE_STW_get")]
  public static extern int STAGE_STW_get();
  [DllImport("libtts2", EntryPoint="CSharp_STAGE_POST_get")]
  public static extern int STAGE_POST_get();
  /// <summary>
  /// This is the stage value that Speak passes when it marks each printed phrase for deletion.
  /// </summary>
  [DllImport("libtts2", EntryPoint="CSharp_STAGE_ALL_get")]
  public static extern int STAGE_ALL_get();
}
