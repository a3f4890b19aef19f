/* A plain stand-in for the native ModelTalker libtts2 engine and its SWIG wrapper layer, which can't be had
   here; it does no real speech synthesis, and no threads. */
#define _GNU_SOURCE
#include <ctype.h>
#include <dirent.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <syslog.h>
#include <unistd.h>

#define X(name) CSharp_##name
#define K(name,value) int X(name##_get)(void) { return value; }
#define S(name,value) K(LOG_STATE_##name, value)
#define VERSION "libtts2 stand-in 2.0"
enum { PTS_SPEAK = 21, PT_LOAD = 26, STATES = 33 };

K(LOG_STREAM_ANY,-1) K(LOG_STREAM_INFO,0) K(LOG_STREAM_ERROR,1) K(LOG_STREAM_DEBUG,2) K(LOG_NUM_STREAMS,3)
S(QUEUE,0) S(ITT_BEGIN,1) S(ITT_PASS1,2) S(ITT_PASS2,3) S(ITT_REGEX,4) S(ITT_END,5) S(TTP_BEGIN,6)
S(TTP_MORPHOLOGY,7) S(TTP_SYNTAX,8) S(TTP_PHONOLOGY,9) S(TTP_SUMMARY,10) S(TTP_TRANSCRIPTION,11)
S(TTP_END,12) S(PTS_BEGIN,13) S(PTS_LOAD,14) S(PTS_ALGO,15) S(PTS_PROSODY,16) S(PTS_CANDIDATES,17)
S(PTS_FIND_PATH,18) S(PTS_DISTORTION,19) S(PTS_CONCATENATE,20) S(PTS_SPEAK,PTS_SPEAK) S(PTS_END,22)
S(STW_BEGIN,23) S(STW_PLAY,24) S(STW_END,25) S(PT_LOAD,PT_LOAD) S(LOCK,27) S(TIMING,28) S(CHANNEL,29)
S(CONFIG,30) S(DISTORTION,31) S(END,32) K(LOG_NUM_STATES,STATES)
K(SYNTHESIS_ENGINE_PCAT,0) K(SYNTHESIS_ENGINE_HMMCAT,1) K(SYNTHESIS_ENGINE_HMMSYN,2)
K(STAGE_ITT,1) K(STAGE_TTP,2) K(STAGE_PTS,4) K(STAGE_STW,8) K(STAGE_POST,16) K(STAGE_ALL,31)

/* A list node starts with its next pointer; push returns the old last node. */
static void *push(void *list, void *e) { void **p = list, *last = 0; while (*p) p = last = *p; *p = e; return last; }
static void *pop(void *list) { void **p = list, *e = *p; if (e) *p = *(void **)e; return e; }
typedef struct KV { struct KV *n; char *k, *v; } KV;
static KV *find(KV *l, const char *k) { while (l && strcmp(l->k, k)) l = l->n; return l; }
static char *get(KV *l, const char *k) { KV *e = find(l, k); return e ? e->v : 0; }
static void set(KV **l, const char *k, const char *v) {
  KV *e = find(*l, k);
  if (!e) e = calloc(1, sizeof *e), e->k = strdup(k), push(l, e);
  free(e->v), e->v = strdup(v);
}
static void kvfree(KV **l) { KV *e; while ((e = pop(l))) free(e->k), free(e->v), free(e); }
static void kvwrite(KV *l, FILE *f, int sep) { for (; l; l = l->n) fprintf(f, "%s%c%s\n", l->k, sep, l->v); }
static void lines(FILE *f, int sep, void (*fn)(void *, char *, char *), void *to) {
  char *s = 0, *v; size_t z = 0;
  while (f && getline(&s, &z, f) > 0) { s[strcspn(s, "\r\n")] = 0; if ((v = strchr(s, sep))) *v++ = 0; fn(to, s, v); }
  free(s);
}
static void kvline(void *l, char *k, char *v) { if (v) set(l, k, v); }
static int kvload(KV **l, const char *path, int sep) { FILE *f = fopen(path, "r"); lines(f, sep, kvline, l); return f && !fclose(f); }
static char *join(const char *dir, const char *name, const char *ext) { char *p = 0; asprintf(&p, "%s/%s%s", dir, name, ext); return p; }
static char *copyOf(const char *s) { return s ? strdup(s) : 0; }
static char *slurp(FILE *f) { size_t z = 1; char *b = calloc(1, 1); getdelim(&b, &z, 0, f); return b; }
static void add(const short *s, long n, double *sum, long *count) { for (long i = 0; i < n; i++) *sum += abs(s[i]), ++*count; }

/* Logging */
typedef struct L { FILE *f[3]; char *path[3]; int threshold[3], syslog; char on[3][STATES]; } L;
static L *G;
static void logw(int stream, int state, const char *what, const char *name) { /* of importance 1 */
  FILE *f = G ? G->f[stream] : 0;
  if (!G || G->threshold[stream] > 1 || !G->on[stream][state]) return;
  if (G->syslog) syslog(stream ? LOG_ERR : LOG_INFO, "[%d] %s %s", state, what, name);
  else if (f) fprintf(f, "[%d] %s %s\n", state, what, name), fflush(f);
}
L *X(loggerNew)(FILE *info, FILE *error, FILE *debug) {
  L *l = calloc(1, sizeof *l);
  l->f[0] = info, l->f[1] = error, l->f[2] = debug, memset(l->on, 1, sizeof l->on);
  return l;
}
L *X(loggerNewDefault)(void) { return X(loggerNew)(stdout, stderr, stderr); }
void X(loggerAcquireFiles)(L *l) { for (int i = 0; i < 3; i++) if (l->path[i] && !l->f[i]) l->f[i] = fopen(l->path[i], "a"); }
void X(loggerReleaseFiles)(L *l) { for (int i = 0; i < 3; i++) if (l->path[i] && l->f[i]) fclose(l->f[i]), l->f[i] = 0; }
L *X(loggerNewPaths)(const char *info, const char *error, const char *debug) {
  L *l = X(loggerNew)(0, 0, 0);
  l->path[0] = copyOf(info), l->path[1] = copyOf(error), l->path[2] = copyOf(debug), X(loggerAcquireFiles)(l);
  return l;
}
L *X(loggerNewSyslog)(const char *ident) { L *l = X(loggerNew)(0, 0, 0); l->syslog = 1; openlog(strdup(ident), 0, LOG_USER); return l; }
L *X(loggerGetGlobal)(void) { return G; }
void X(loggerSetGlobal)(L *l) { G = l; }
void X(loggerSetImportanceThreshold)(L *l, int stream, int t) { for (int i = 0; i < 3; i++) if (stream < 0 || stream == i) l->threshold[i] = t; }
void X(loggerSetStateRange)(L *l, int stream, int low, int high, int on) {
  for (int i = 0; i < 3; i++) for (int s = low; s <= high && s < STATES; s++) if (stream < 0 || stream == i) l->on[i][s] = on;
}
int X(loggerIsPrintingState)(L *l, int state) { return l->on[0][state] || l->on[1][state] || l->on[2][state]; }
void X(loggerDelete)(L *l, char closing) {
  for (int i = 0; closing && i < 3; i++)
    if (l->f[i] && (i < 1 || l->f[i] != l->f[0]) && (i < 2 || l->f[i] != l->f[1])) fclose(l->f[i]);
  free(l);
}

/* Library info */
char *X(libttsGetVersion)(void) { return strdup(VERSION); }
char *X(libttsGetAllVersions)(void) { return strdup(VERSION "\nITT " VERSION "\nTTP " VERSION "\nPTS " VERSION "\nSTW " VERSION "\n"); }
void X(libttsSetEnv)(const char *key, const char *value) { setenv(key, value, 1); }

/* text handle, pending text, phone, word (also syllable, substring), phrase, voice, lookup, channel */
typedef struct H { char *name; void *data; int size, measuring; long total, done, count; double sum; } H;
typedef struct T { struct T *n; char *text; H *h; } T;
typedef struct P { struct P *n, *p; } P;
typedef struct W { struct W *n, *p; char *raw, *text, *mark; int a, b; } W;
typedef struct F { struct F *n; W *w; P *p; int np, ns; short *s; char *name; } F;
typedef struct V { char *name, *dir; KV *cfg, *sentences; } V;
typedef struct U { struct U *n; void **(*fun)(const char *, void *); void *ctx; } U;
typedef struct C {
  KV *kv, *backEnd, *dict, *voiceDict, *sq; char *name, *base; V *v; U *fun; T *pending; F *pq; FILE *rec, *tr;
  int mode, started, closed, usePQ, speaking, playing; /* mode: 1 writes no registry, 2 loads none */
} C;
static double num(C *c, const char *k, double none) { char *v = get(c->kv, k); return v ? atof(v) : none; }
static void setn(C *c, const char *k, double v) { char b[32]; snprintf(b, sizeof b, "%.9g", v); set(&c->kv, k, b); }
#define voicePath(c) get(c->kv, "VoicePath")

/* Voices */
static KV *scan(const char *dir, int dirs) {
  struct dirent **d; KV *l = 0; int n = scandir(dir, &d, 0, alphasort);
  for (int i = 0; i < n; free(d[i++]))
    if (*d[i]->d_name != '.' && (d[i]->d_type == DT_DIR) == dirs && strcmp(d[i]->d_name, "voice.cfg") && strcmp(d[i]->d_name, "distortion"))
      set(&l, d[i]->d_name, "0");
  if (n >= 0) free(d);
  return l;
}
static char **names(KV *l, int *n) {
  char **a = 0;
  for (*n = 0; l; l = l->n) if (*l->v == '0') a = realloc(a, sizeof *a * (*n + 1)), a[(*n)++] = strdup(l->k);
  return a;
}
char **X(channelListVoices)(C *c, int *capable, int *count) {
  KV *l = scan(voicePath(c), 1), *s; char *dir, **a = names(l, count);
  *capable = 0;
  for (KV *e = l; e; e = e->n) *capable += (s = scan(dir = join(voicePath(c), e->k, ""), 0)) != 0, kvfree(&s), free(dir);
  kvfree(&l);
  return a;
}
void X(voiceDelete)(V *v) { kvfree(&v->cfg); kvfree(&v->sentences); free(v->name); free(v->dir); free(v); }
V *X(voiceLoadConfig)(C *c, const char *name) {
  V *v = calloc(1, sizeof *v); char *cfg = join(v->dir = join(voicePath(c), name, ""), "voice.cfg", "");
  int ok = kvload(&v->cfg, cfg, '=');
  free(cfg), v->name = strdup(name);
  logw(!ok, PT_LOAD, ok ? "voice loaded:" : "voice can't be loaded:", name);
  if (!ok) X(voiceDelete)(v);
  return ok ? v : 0;
}
V *X(voiceLoad)(C *c, const char *name) { V *v = X(voiceLoadConfig)(c, name); if (v) v->sentences = scan(v->dir, 0); return v; }
char *X(voiceGetName)(V *v) { return strdup(v->name); }
char *X(voiceGetDescription)(V *v) { return copyOf(get(v->cfg, "description")); }
char *X(voiceGetLocale)(V *v) { return copyOf(get(v->cfg, "locale")); }
void X(voicePrintConfig)(V *v, FILE *f) { kvwrite(v->cfg, f, '='); }
void X(channelSetVoice)(C *c, V *v) { c->v = v; }
V *X(channelGetVoice)(C *c) { return c->v; }

/* Sentences and distortion */
char **X(voiceListSentences)(V *v, int *count) { return names(v->sentences, count); }
static void ignore(V *v, const char *name, char on) { KV *e = find(v->sentences, name); if (e) *e->v = on; }
void X(voiceIgnoreSentence)(V *v, const char *name) { ignore(v, name, '1'); }
void X(voiceUnignoreSentence)(V *v, const char *name) { ignore(v, name, '0'); }
void X(voiceComputeDistortion)(V *v, const char *path, int type, C *c, int debug, int nproc) {
  FILE *out = fopen(path, "w"), *f;
  for (KV *e = v->sentences; out && e; e = e->n) if (*e->v == '0') {
    short b[4096]; double sum = 0; long count = 0, k; char *file = join(v->dir, e->k, "");
    for (f = fopen(file, "rb"), free(file); f && (k = fread(b, 2, 4096, f)) > 0;) add(b, k, &sum, &count);
    if (f) fclose(f);
    fprintf(out, "%s %g\n", e->k, count ? sum / count : 0);
  }
  if (out) fclose(out);
}
void X(textHandleStartComputingDistortion)(H *h) { h->measuring = 1; h->sum = h->count = 0; }
void X(textHandleStopComputingDistortion)(H *h, V *v) {
  char *path = join(v->dir, "distortion", ""); FILE *f = fopen(path, "a");
  if (f) fprintf(f, "%s %g\n", h->name ? h->name : "", h->count ? h->sum / h->count : 0), fclose(f);
  free(path), h->measuring = 0;
}

/* Dictionaries and transcription */
void **X(dictionaryEntryNew)(void *payload, int type) { void **e = malloc(sizeof *e); *e = payload; return e; }
void **X(wordEntryNew)(void) { return calloc(1, sizeof(void *)); }
KV **X(dictionaryNew)(int size) { return calloc(1, sizeof(KV *)); }
KV **X(dictionaryLoadFile)(int size, FILE *f, int type) { KV **d = X(dictionaryNew)(size); lines(f, ' ', kvline, d); return d; }
void X(dictionaryDumpText)(KV **d, FILE *f) { kvwrite(*d, f, ' '); }
void X(dictionaryDump)(KV **d, FILE *f) { kvwrite(*d, f, ' '); }
KV **X(dictionaryLoadDump)(FILE *f) { return X(dictionaryLoadFile)(0, f, 0); }
KV **X(dictionaryLoadDumpByFilename)(const char *path) { KV **d = X(dictionaryNew)(0); if (kvload(d, path, ' ')) return d; free(d); return 0; }
void X(channelLoadDictionary)(C *c, const char *path) { kvload(&c->dict, path, ' '); }
void X(channelLoadVoiceDictionary)(C *c, const char *path) { kvload(&c->voiceDict, path, ' '); }
void X(channelPushDictionaryFunction)(C *c, void **(*fun)(const char *, void *), void *ctx) {
  U *u = malloc(sizeof *u);
  u->fun = fun, u->ctx = ctx, u->n = c->fun, c->fun = u;
}
static char *transcribe(C *c, const char *word) {
  for (U *u = c->fun; u; u = u->n) { void **e = u->fun(word, u->ctx); if (e) return strdup(*e); }
  char *v = get(c->dict, word), *s, *p;
  if (v || (v = get(c->voiceDict, word))) return strdup(v);
  for (s = p = calloc(2, strlen(word) + 1); *word; word++) if (isalnum((unsigned char)*word)) p += sprintf(p, p > s ? " %c" : "%c", *word);
  if (!*s && (v = get(c->kv, "UnpronounceableSymbol"))) free(s), s = strdup(v);
  return s;
}

/* Speaking text */
static void phraseFree(F *f) {
  W *w; P *p;
  while ((w = pop(&f->w))) free(w->raw), free(w->text), free(w->mark), free(w);
  while ((p = pop(&f->p))) free(p);
  free(f->s), free(f->name), free(f);
}
static void word(F *f, const char *raw, size_t n, char *mark) {
  W *w = calloc(1, sizeof *w);
  w->raw = strndup(raw, n), w->mark = mark;
  for (char *t = w->text = strdup(w->raw); *t; t++) *t = tolower((unsigned char)*t);
  w->p = push(&f->w, w);
}
static void phrase(C *c, F *f, H *h) {
  int each = 1280 / num(c, "SpeakingRate", 1);
  double amp = num(c, "Volume", 100) * 327.67, step = 2 * M_PI * num(c, "Pitch", 100) / 16000;
  for (W *w = f->w; w; w = w->n) if (!w->mark) {
    char *phones = transcribe(c, w->text);
    if (c->tr && *phones) fprintf(c->tr, "%s%s", ftell(c->tr) ? " | " : "", phones);
    w->a = f->np * each;
    for (char *t = strtok(phones, " "); t; t = strtok(0, " ")) { P *p = calloc(1, sizeof *p); p->p = push(&f->p, p); f->np++; }
    w->b = f->np * each;
    free(phones);
  }
  if (c->tr) { phraseFree(f); return; }
  f->s = malloc(2 * (f->ns = f->np * each) + 2);
  f->name = strdup(h && h->name ? h->name : "");
  for (int i = 0; i < f->ns; i++) f->s[i] = amp * sin(step * i);
  if (h && h->measuring) add(f->s, f->ns, &h->sum, &h->count);
  if (c->rec) fwrite(f->s, 2, f->ns, c->rec), fflush(c->rec);
  logw(0, PTS_SPEAK, "phrase made, sentence", f->name);
  if (c->usePQ) push(&c->pq, f);
  else phraseFree(f);
}
static void sentence(C *c, const char *s, const char *end) {
  s += strspn(s, " \t\r\n");
  if (s < end && c->usePQ && !c->tr) { KV *e = calloc(1, sizeof *e); e->k = strndup(s, end - s); push(&c->sq, e); }
}
static void speak(C *c, const char *text, H *h) {
  char stop[16] = " \t\r\n.?!,;:", *m; const char *s = text, *p = text; F *f = calloc(1, sizeof *f);
  stop[10] = num(c, "TextSeparatorChar", 0);
  for (size_t n; *p; p += n) {
    if (!strncmp(p, "<mark name=\"", 12) && (m = strstr(p, "/>"))) word(f, p, n = m + 2 - p, strndup(p + 12, strcspn(p + 12, "\"")));
    else if ((n = strcspn(p, stop))) word(f, p, n, 0);
    else {
      if (n = 1, strchr(".?!,;:", *p) && f->w) phrase(c, f, h), f = calloc(1, sizeof *f);
      if (strchr(".?!", *p)) sentence(c, s, p + 1), s = p + 1;
    }
  }
  if (f->w) phrase(c, f, h);
  else free(f);
  sentence(c, s, p);
}
static void run(C *c) {
  T *t;
  while ((t = pop(&c->pending))) { speak(c, t->text, t->h); if (t->h) t->h->done += strlen(t->text); free(t->text), free(t); }
}
static void input(C *c, char *text, H *h) {
  T *t = c->closed ? 0 : calloc(1, sizeof *t);
  if (!t) { free(text); return; }
  if ((t->text = text, t->h = h)) h->total += strlen(text);
  push(&c->pending, t);
  if (c->started) run(c);
}
void X(channelSetInputText)(C *c, const char *text, H *h) { input(c, strdup(text), h); }
void X(channelSetInputStream)(C *c, FILE *f, H *h) { input(c, slurp(f), h); }
void X(channelSetInputFileName)(C *c, const char *path, H *h) { FILE *f = fopen(path, "r"); if (f) input(c, slurp(f), h), fclose(f); }
void X(channelCloseInputTextQueue)(C *c) { c->closed = 1; }
void X(channelUsePhraseQueue)(C *c, char yes) { c->usePQ = yes; }
F *X(channelPollPhraseQueue)(C *c) { return pop(&c->pq); }
F *X(channelPollPhraseQueueBlocking)(C *c) { return pop(&c->pq); }
KV *X(channelPollSentenceQueueBlocking)(C *c) { return pop(&c->sq); }
int X(phraseGetSampleCount)(F *f) { return f->ns; }
short *X(phraseGetSamples)(F *f) { return f->s; }
void X(phraseMarkForDeletion)(F *f, int stage) { phraseFree(f); }
H *X(textHandleNew)(void) { return calloc(1, sizeof(H)); }
void X(textHandleDelete)(H *h) { free(h->name), free(h->data), free(h); }
float X(textHandleGetProgress)(H *h) { return h->total ? (float)h->done / h->total : 0; }
void X(textHandleSetSentenceName)(H *h, const char *name) { free(h->name), h->name = copyOf(name); }
void X(textHandleSetData)(H *h, void *data, int size) { free(h->data), h->data = memcpy(malloc(size), data, h->size = size); }
void *X(textHandleGetData)(H *h, int *size) { *size = h->size; return h->data; }
char *X(libttsTranscribe)(const char *text, int type, C *c) {
  char *s = 0; size_t z;
  c->tr = open_memstream(&s, &z), speak(c, text, 0), fclose(c->tr), c->tr = 0;
  return s;
}

/* Channels */
static C *open_(const char *name, const char *base, int mode) {
  C *c = calloc(1, sizeof *c); char *home = getenv("LIBTTS2_HOME"), *voices;
  c->name = strdup(name), c->base = base ? strdup(base) : home ? strdup(home) : getcwd(0, 0), c->mode = mode;
  set(&c->kv, "VoicePath", voices = join(c->base, "voices", "")), free(voices);
  return c;
}
C *X(channelOpen)(const char *name) { return open_(name, 0, 0); }
C *X(channelOpenReadOnly)(const char *name) { return open_(name, 0, 1); }
C *X(channelOpenReadOnlyIn)(const char *name, const char *path) { struct stat s; return stat(path, &s) || !S_ISDIR(s.st_mode) ? 0 : open_(name, path, 1); }
C *X(channelOpenWriteOnly)(const char *name) { return open_(name, 0, 2); }
C *X(channelOpenAnonymous)(void) { return open_("", 0, 3); }
char *X(channelGetBasePath)(C *c) { return strdup(c->base); }
void X(channelStart)(C *c) { c->started = 1, c->closed = 0, run(c); }
void X(channelWait)(C *c) { if (c->started) run(c); }
void X(channelStop)(C *c) { T *t; c->started = 0; while ((t = pop(&c->pending))) free(t->text), free(t); }
void X(channelFlush)(C *c) { F *f; while ((f = pop(&c->pq))) phraseFree(f); kvfree(&c->sq); }
void X(channelKill)(C *c) { X(channelStop)(c), X(channelFlush)(c); }
void X(channelSetSpeaking)(C *c, int yes) { c->speaking = yes; }
void X(channelSetPlaying)(C *c, int yes) { c->playing = yes; }
int X(channelIsWorking)(C *c) { return c->pending || c->speaking || c->playing; }

/* Recording */
void X(channelStartRecording)(C *c, const char *path) { if (c->rec) fclose(c->rec); c->rec = path ? fopen(path, "wb") : 0; }
void X(channelStopRecording)(C *c) { X(channelStartRecording)(c, 0); }
void X(channelClose)(C *c) { X(channelKill)(c), X(channelStopRecording)(c), free(c); }

/* Settings and registry */
#define SETTING(verb, key, type) void X(channel##verb##key)(C *c, type v) { setn(c, #key, v); }
#define TEXT(verb, key) void X(channel##verb##key)(C *c, const char *v) { set(&c->kv, #key, v); }
SETTING(Set, SpeakingRate, float) SETTING(Set, Volume, int) SETTING(Set, Pitch, int) SETTING(Set, SynthesisEngine, int)
SETTING(Set, DurationModel, int) SETTING(Set, F0Model, int) SETTING(Set, NgramTagger, int) SETTING(Set, XMLEscape, char)
SETTING(Use, DeaccentContentWords, char) SETTING(Set, TextSeparatorChar, char) SETTING(Set, NumAudioChannels, int)
SETTING(Set, AudioAPI, int) SETTING(Set, AudioUpsample, int) TEXT(Set, UnpronounceableSymbol) TEXT(Use, JackServer) TEXT(Set, VoicePath)
void X(channelSetSpeakingRateWPM)(C *c, float wpm) { setn(c, "SpeakingRate", wpm / 150); }
float X(channelGetSpeakingRate)(C *c) { return num(c, "SpeakingRate", 1); }
float X(channelGetSpeakingRateWPM)(C *c) { return num(c, "SpeakingRate", 1) * 150; }
float X(channelGetVolume)(C *c) { return num(c, "Volume", 100); }
int X(channelGetPitch)(C *c) { return num(c, "Pitch", 100); }
void X(channelSetPOSWeights)(C *c, float uni, float bi, float tri) { setn(c, "unigram", uni), setn(c, "bigram", bi), setn(c, "trigram", tri); }
static void reg(C *c, FILE *f) { kvwrite(c->kv, f, '='); if (c->v) fprintf(f, "voice=%s\n", c->v->name); }
void X(channelWriteRegistry)(C *c, int verbose) {
  char *p = c->mode & 1 ? 0 : join(c->base, c->name, ".reg"); FILE *f = p ? fopen(p, "w") : 0;
  if (f) reg(c, f), fclose(f);
  if (p && verbose) reg(c, stdout), fflush(stdout);
  free(p);
}
static void apply(C *c, const char *k, const char *v, int voice) {
  V *x;
  if (strcmp(k, "voice")) set(&c->kv, k, v);
  else if (voice && (x = X(voiceLoad)(c, v))) c->v = x;
}
static void loadRegistry(C *c, int voice) {
  KV *l = 0; char *p = c->mode & 2 ? 0 : join(c->base, c->name, ".reg");
  if (p) kvload(&l, p, '=');
  for (KV *e = l; e; e = e->n) apply(c, e->k, e->v, voice);
  kvfree(&l), free(p);
}
void X(channelLoadRegistry)(C *c) { loadRegistry(c, 1); }
void X(channelLoadRegistryNoVoice)(C *c) { loadRegistry(c, 0); }

/* Walking a phrase */
int X(phraseCountPhones)(F *f) { return f->np; }
P *X(phraseFirstPhone)(F *f) { return f->p; }
P *X(phraseGetPhoneByIndex)(F *f, int i) { P *p = f->p; while (p && i--) p = p->n; return p; }
P *X(phoneNext)(P *p) { return p->n; }
P *X(phonePrev)(P *p) { return p->p; }
W *X(phraseGetWordAtSampleOffset)(F *f, int at) { W *w = f->w; while (w && (at < w->a || at >= w->b)) w = w->n; return w; }
W *X(wordNext)(W *w) { return w->n; }
W *X(wordPrev)(W *w) { return w->p; }
char *X(wordIsMark)(W *w) { return copyOf(w->mark); }
W *X(syllableNext)(W *s) { return s->n; }
W *X(syllablePrev)(W *s) { return s->p; }
char *X(substringGetText)(W *s) { return strdup(s->text); }
char *X(substringGetRaw)(W *s) { return strdup(s->raw); }
int X(substringGetLength)(W *s) { return strlen(s->raw); }
void X(substringFreeText)(char *text) { }

/* Command and batch streams */
static void command(void *c, char *k, char *v) { if (v) apply(c, k, v, 1); else input(c, strdup(k), 0); }
static void batch(void *channel, char *file, char *text) {
  C *c = channel; FILE *rec = c->rec; int usePQ = c->usePQ;
  if (text && (c->rec = fopen(file, "wb"))) c->usePQ = 0, speak(c, text, 0), fclose(c->rec);
  c->rec = rec, c->usePQ = usePQ;
}
void X(channelProcessCommandStream)(C *c, FILE *f) { lines(f, '=', command, c); }
void X(channelProcessBatchStream)(C *c, FILE *f) { lines(f, ' ', batch, c); }

/* Back-end configuration */
char X(channelParseBackEndConfigValue)(C *c, const char *key, const char *value) {
  char *end;
  return strtod(value, &end), end != value && !*end && (set(&c->backEnd, key, value), 1);
}
double X(channelGetBackEndConfigValue)(C *c, const char *key) { char *v = get(c->backEnd, key); return v ? atof(v) : 0; }
KV **X(backEndConfigNew)(void) { return calloc(1, sizeof(KV *)); }
void X(backEndConfigDelete)(KV **config) { kvfree(config), free(config); }
static void copy(KV **to, KV *from) { for (; from; from = from->n) set(to, from->k, from->v); }
void X(channelGetBackEndConfig)(C *c, KV **config) { copy(config, c->backEnd); }
void X(channelSetBackEndConfig)(C *c, KV **config) { copy(&c->backEnd, *config); }
void X(channelSetBackEndConfigDefaults)(C *c) { kvfree(&c->backEnd); }

/* Inventory files */
char *X(phraseToInvSentence)(F *f, int type) {
  char *s = 0; size_t z; FILE *m = open_memstream(&s, &z);
  fprintf(m, "%s\t%d\t", f->name, type);
  for (W *w = f->w; w; w = w->n) fprintf(m, "%s%s", w == f->w ? "" : " ", w->raw);
  fclose(m);
  return s;
}
FILE *X(invFileOpenWrite)(const char *path) { return fopen(path, "w"); }
FILE *X(invFileOpenRead)(const char *path) { return fopen(path, "r"); }
int X(invFileWrite)(FILE *f, char *s) { return fprintf(f, "%s\n", s) > 0; }
char *X(invFileRead)(FILE *f) {
  char *s = 0; size_t z = 0;
  if (getline(&s, &z, f) > 0) return s[strcspn(s, "\n")] = 0, s;
  free(s);
  return 0;
}
void X(invFileClose)(FILE *f) { fclose(f); }
void X(invSentenceDelete)(char *s) { free(s); }
