/*
 * Stand-in for the native TD-SCDMA measurement library ("niRFmxTDSCDMA.dll"), core part.
 *
 * What it does: opens and closes sessions (a handle is the pointer to a stub_session); keeps the
 * signal configurations of a session (the default one and named ones, with create, clone, delete);
 * stores settings by (signal, rest of selector, id), written by Set/GetAttribute* and by every Cfg*
 * entry point under the property ids that the managed getters read, so configuration reads back;
 * keeps records per signal and result name: Initiate "acquires" a simulated IQ record (constant
 * amplitude QPSK-like samples whose mean power is the configured reference level), AnalyzeIQ* and
 * AnalyzeSpectrum* keep the caller's samples; lists and clears named results; keeps the last error
 * per session (and globally for the null or an unknown handle) and gives texts for error codes.
 *
 * What it does not do: drive any instrument, trigger, average, or validate setting ranges. Arguments
 * that have no property id (RF and mechanical attenuation, frequency reference, reference level
 * units) are accepted and not stored. Measurement results (Fetch* and result ids read through
 * GetAttributeF64/I32) are in rfmx_results.c.
 *
 * Build: gcc -shared -fPIC -O2 rfmx_core.c rfmx_results.c -lm (uses pthread mutexes: one for the
 * list of sessions and the global error, one that serialises the entry points).
 */
#include "rfmx_stub.h"

#include <ctype.h>
#include <math.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

/* Property ids (RFmxTdscdmaMXPropertyId) written by the Cfg* entry points. */
enum {
    P_CENTER_FREQUENCY = 7340033, P_REFERENCE_LEVEL = 7340034, P_EXTERNAL_ATTENUATION = 7340035,
    P_TRIGGER_TYPE = 7340036, P_DIGITAL_EDGE_SOURCE = 7340037, P_DIGITAL_EDGE_EDGE = 7340038,
    P_IQ_EDGE_SOURCE = 7340039, P_IQ_EDGE_LEVEL = 7340040, P_IQ_EDGE_SLOPE = 7340041,
    P_TRIGGER_DELAY = 7340042, P_QUIET_TIME_MODE = 7340043, P_QUIET_TIME_DURATION = 7340044,
    P_IQ_EDGE_LEVEL_TYPE = 7344127,
    P_CHANNEL_CONFIGURATION_MODE = 7340048, P_NUMBER_OF_CHANNELS = 7340052, P_SLOT_INDEX = 7340053,
    P_CHANNEL_TYPE = 7340054, P_MODULATION_TYPE = 7340055, P_SLOT_FORMAT = 7340056,
    P_CHANNELIZATION_CODE = 7340057, P_UPLINK_SCRAMBLING_CODE = 7340058,
    P_MAXIMUM_NUMBER_OF_USERS = 7340059, P_PILOT_CODE = 7340060,
    P_MIDAMBLE_AUTO_DETECTION_MODE = 7409671, P_MIDAMBLE_CODE = 7409672, P_MIDAMBLE_SHIFT = 7409673,
    P_ACP_ENABLED = 7344128, P_ACP_MEASUREMENT_METHOD = 7344146, P_ACP_NUMBER_OF_OFFSETS = 7344136,
    P_ACP_AVERAGING_COUNT = 7344149, P_ACP_AVERAGING_ENABLED = 7344150, P_ACP_AVERAGING_TYPE = 7344152,
    P_ACP_RBW_AUTO = 7344155, P_ACP_RBW = 7344156, P_ACP_RBW_TYPE = 7344157,
    P_ACP_SWEEP_AUTO = 7344158, P_ACP_SWEEP_INTERVAL = 7344159, P_ACP_NOISE_COMPENSATION = 7344160,
    P_ACP_ALL_TRACES = 7344161,
    P_CHP_ENABLED = 7352320, P_CHP_AVERAGING_COUNT = 7352326, P_CHP_AVERAGING_ENABLED = 7352327,
    P_CHP_AVERAGING_TYPE = 7352329, P_CHP_RBW_AUTO = 7352332, P_CHP_RBW = 7352333,
    P_CHP_RBW_TYPE = 7352334, P_CHP_SWEEP_AUTO = 7352337, P_CHP_SWEEP_INTERVAL = 7352338,
    P_CHP_ALL_TRACES = 7352340,
    P_OBW_ENABLED = 7364608, P_OBW_AVERAGING_COUNT = 7364614, P_OBW_AVERAGING_ENABLED = 7364615,
    P_OBW_AVERAGING_TYPE = 7364617, P_OBW_RBW_AUTO = 7364620, P_OBW_RBW = 7364621,
    P_OBW_RBW_TYPE = 7364622, P_OBW_SWEEP_AUTO = 7364623, P_OBW_SWEEP_INTERVAL = 7364624,
    P_OBW_ALL_TRACES = 7364626,
    P_SEM_ENABLED = 7372800, P_SEM_AVERAGING_COUNT = 7372830, P_SEM_AVERAGING_ENABLED = 7372831,
    P_SEM_AVERAGING_TYPE = 7372833, P_SEM_SWEEP_AUTO = 7372837, P_SEM_SWEEP_INTERVAL = 7372838,
    P_SEM_ALL_TRACES = 7372839,
    P_MODACC_ENABLED = 7409664, P_MODACC_SYNC_MODE = 7409666, P_MODACC_OFFSET = 7409667,
    P_MODACC_LENGTH = 7409668, P_MODACC_SLOT_TYPE = 7409670, P_MODACC_AVERAGING_ENABLED = 7409675,
    P_MODACC_AVERAGING_COUNT = 7409677, P_MODACC_ALL_TRACES = 7409692,
    P_CDA_ENABLED = 7417856, P_CDA_SYNC_MODE = 7417858, P_CDA_OFFSET = 7417859,
    P_CDA_CHANNEL_SF = 7417861, P_CDA_CHANNEL_CODE = 7417862, P_CDA_POWER_UNIT = 7417867,
    P_CDA_ALL_TRACES = 7417869, P_CDA_AVERAGING_ENABLED = 7417898, P_CDA_AVERAGING_COUNT = 7417900,
    P_PVT_ENABLED = 7368704, P_PVT_MEASUREMENT_METHOD = 7368706, P_PVT_AVERAGING_ENABLED = 7368710,
    P_PVT_AVERAGING_COUNT = 7368711, P_PVT_AVERAGING_TYPE = 7368712, P_PVT_ALL_TRACES = 7368713,
    P_SLOTPOWER_ENABLED = 7376896, P_SLOTPOWER_LENGTH = 7376898
};

/* TriggerType values. */
enum { TRIGGER_NONE = 0, TRIGGER_DIGITAL_EDGE = 1, TRIGGER_IQ_POWER_EDGE = 2, TRIGGER_SOFTWARE = 3 };

#define DEFAULT_SIGNAL_NAME "default@TDSCDMA"
#define SIM_SAMPLES 1024
#define SIM_SAMPLE_RATE 7.68e6

static stub_session *g_sessions;
static int32 g_error_code;
static char g_error_text[1024];
static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_mutex_t g_call_lock = PTHREAD_MUTEX_INITIALIZER;
static __thread int g_call_depth;

void stub_lock(void) { if (g_call_depth++ == 0) pthread_mutex_lock(&g_call_lock); }
void stub_unlock(int *held) { (void)held; if (--g_call_depth == 0) pthread_mutex_unlock(&g_call_lock); }

/* ---------------------------------------------------------------- strings */

static int ieq(const char *a, const char *b)
{
    while (*a && *b && tolower((unsigned char)*a) == tolower((unsigned char)*b)) { a++; b++; }
    return *a == 0 && *b == 0;
}

static int iprefix(const char *s, const char *prefix)
{
    while (*prefix && tolower((unsigned char)*s) == tolower((unsigned char)*prefix)) { s++; prefix++; }
    return *prefix == 0;
}

/* Bounded copy into a STUB_NAME_LENGTH buffer (longer names are cut). */
static void copy_name(char *dst, const char *src)
{
    size_t n = src ? strlen(src) : 0;
    if (n >= STUB_NAME_LENGTH) n = STUB_NAME_LENGTH - 1;
    memmove(dst, src ? src : "", n);
    dst[n] = 0;
}

/* Signal name as kept: "signal::" dropped, "" for the default signal. */
static void signal_key(char *dst, const char *name)
{
    if (name && iprefix(name, "signal::")) name += 8;
    copy_name(dst, name);
    if (ieq(dst, DEFAULT_SIGNAL_NAME)) dst[0] = 0;
}

static const char *shown_signal(const char *key) { return key[0] ? key : DEFAULT_SIGNAL_NAME; }

/* Result name as kept: "result::" dropped. */
static const char *result_key(const char *name)
{
    if (!name) return "";
    return iprefix(name, "result::") ? name + 8 : name;
}

/* rest + "/" + part (or part alone when rest is empty). */
static void join_rest(char *dst, const char *rest, const char *part)
{
    char buf[2 * STUB_NAME_LENGTH + 2] = "";
    strncat(buf, rest, STUB_NAME_LENGTH);
    if (buf[0]) strcat(buf, "/");
    strncat(buf, part, STUB_NAME_LENGTH);
    copy_name(dst, buf);
}

/* Copies text with the size-query protocol: NULL buffer or size <= 0 -> returns strlen+1;
 * otherwise copies at most size-1 chars and returns 0. */
static int32 out_text(char *buffer, int32 size, const char *text)
{
    if (!buffer || size <= 0) return (int32)strlen(text) + 1;
    snprintf(buffer, (size_t)size, "%s", text);
    return 0;
}

/* ---------------------------------------------------------------- errors */

int32 stub_error(stub_session *session, int32 code, const char *format, ...)
{
    char text[1024];
    va_list args;
    va_start(args, format);
    vsnprintf(text, sizeof text, format, args);
    va_end(args);
    if (session) {
        session->error_code = code;
        memcpy(session->error_text, text, sizeof text);
    } else {
        pthread_mutex_lock(&g_lock);
        g_error_code = code;
        memcpy(g_error_text, text, sizeof text);
        pthread_mutex_unlock(&g_lock);
    }
    return code;
}

static const char *code_text(int32 code)
{
    switch (code) {
    case 0: return "No error.";
    case STUB_ERROR_INVALID_HANDLE: return "The session handle is not valid: it was never opened or is already closed.";
    case STUB_ERROR_UNKNOWN_SIGNAL: return "The signal configuration named in the selector string does not exist.";
    case STUB_ERROR_NO_RECORD: return "There is no record to measure: call Initiate, AnalyzeIQ or AnalyzeSpectrum first.";
    case STUB_ERROR_INVALID_ARGUMENT: return "An argument is not valid.";
    case STUB_ERROR_WRONG_RECORD: return "The record is of the wrong kind for this result (IQ samples versus spectrum).";
    case STUB_ERROR_NOT_MEASURED: return "The result was not measured for this record.";
    case STUB_ERROR_SIGNAL_EXISTS: return "A signal configuration with this name already exists.";
    default: return code < 0 ? "Unknown error: the native stand-in does not define this code."
                             : "Unknown warning: the native stand-in does not define this code.";
    }
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_GetError(niRFmxInstrHandle instrumentHandle, int32 *errorCode,
                                              int32 errorDescriptionBufferSize, char *errorDescription)
{
    STUB_LOCKED;
    stub_session *s = stub_session_of(instrumentHandle);
    int32 *code = s ? &s->error_code : &g_error_code;
    char *text = s ? s->error_text : g_error_text;
    int32 status;
    if (!s) pthread_mutex_lock(&g_lock);
    if (errorCode) *errorCode = *code;
    if (*code == 0) {
        if (errorDescription && errorDescriptionBufferSize > 0) errorDescription[0] = 0;
        status = 0;
    } else {
        status = out_text(errorDescription, errorDescriptionBufferSize, text);
        if (status == 0) { *code = 0; text[0] = 0; }
    }
    if (!s) pthread_mutex_unlock(&g_lock);
    return status;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_GetErrorString(niRFmxInstrHandle instrumentHandle, int32 errorCode,
                                                    int32 errorDescriptionBufferSize, char *errorDescription)
{
    (void)instrumentHandle;
    return out_text(errorDescription, errorDescriptionBufferSize, code_text(errorCode));
}

/* ---------------------------------------------------------------- attributes and records */

static stub_attr *attr_find(stub_signal *sig, const char *rest, int32 id)
{
    stub_attr *a;
    for (a = sig->attrs; a; a = a->next)
        if (a->id == id && strcmp(a->rest, rest) == 0) return a;
    return NULL;
}

static stub_attr *attr_put(stub_signal *sig, const char *rest, int32 id, int type)
{
    stub_attr *a = attr_find(sig, rest, id);
    if (!a) {
        a = (stub_attr *)calloc(1, sizeof *a);
        if (!a) return NULL;
        copy_name(a->rest, rest);
        a->id = id;
        a->next = sig->attrs;
        sig->attrs = a;
    }
    free(a->str);
    a->str = NULL;
    a->type = type;
    return a;
}

static void set_i32(stub_signal *sig, const char *rest, int32 id, int32 v)
{
    stub_attr *a = attr_put(sig, rest, id, STUB_ATTR_I32);
    if (a) a->i32 = v;
}

static void set_f64(stub_signal *sig, const char *rest, int32 id, float64 v)
{
    stub_attr *a = attr_put(sig, rest, id, STUB_ATTR_F64);
    if (a) a->f64 = v;
}

static int set_str(stub_signal *sig, const char *rest, int32 id, const char *v)
{
    char *copy = (char *)malloc(strlen(v ? v : "") + 1);
    stub_attr *a;
    if (!copy) return 0;
    strcpy(copy, v ? v : "");
    a = attr_put(sig, rest, id, STUB_ATTR_STRING);
    if (!a) { free(copy); return 0; }
    a->str = copy;
    return 1;
}

static void free_attrs(stub_attr *a)
{
    while (a) { stub_attr *next = a->next; free(a->str); free(a); a = next; }
}

int32 stub_get_i32(stub_signal *signal, const char *rest, int32 id, int32 dflt)
{
    stub_attr *a = attr_find(signal, rest ? rest : "", id);
    if (a && a->type == STUB_ATTR_I32) return a->i32;
    if (a && a->type == STUB_ATTR_F64) return (int32)a->f64;
    return dflt;
}

float64 stub_get_f64(stub_signal *signal, const char *rest, int32 id, float64 dflt)
{
    stub_attr *a = attr_find(signal, rest ? rest : "", id);
    if (a && a->type == STUB_ATTR_F64) return a->f64;
    if (a && a->type == STUB_ATTR_I32) return a->i32;
    return dflt;
}

static stub_record *record_find(stub_signal *sig, const char *name)
{
    stub_record *r;
    for (r = sig->records; r; r = r->next)
        if (ieq(r->name, name)) return r;
    return NULL;
}

/* Stores (replacing a record of the same name) a copy of nfloats floats. NULL when out of memory. */
static stub_record *record_put(stub_signal *sig, const char *name, int kind, float64 x0, float64 dx,
                               int32 n, const float32 *data, size_t nfloats)
{
    stub_record *r = record_find(sig, name), **tail;
    float32 *copy = (float32 *)malloc(nfloats * sizeof(float32));
    if (!copy) return NULL;
    if (data) memcpy(copy, data, nfloats * sizeof(float32));
    if (!r) {
        r = (stub_record *)calloc(1, sizeof *r);
        if (!r) { free(copy); return NULL; }
        copy_name(r->name, name);
        for (tail = &sig->records; *tail; tail = &(*tail)->next) {}
        *tail = r;
    }
    free(r->data);
    r->kind = kind; r->x0 = x0; r->dx = dx; r->n = n; r->data = copy;
    return r;
}

static void free_records(stub_record *r)
{
    while (r) { stub_record *next = r->next; free(r->data); free(r); r = next; }
}

static void drop_record(stub_signal *sig, const char *name)
{
    stub_record **p;
    for (p = &sig->records; *p; p = &(*p)->next)
        if (ieq((*p)->name, name)) { stub_record *r = *p; *p = r->next; r->next = NULL; free_records(r); return; }
}

/* ---------------------------------------------------------------- sessions and signals */

stub_session *stub_session_of(niRFmxInstrHandle handle)
{
    stub_session *s;
    if (!handle) return NULL;
    pthread_mutex_lock(&g_lock);
    for (s = g_sessions; s; s = s->next)
        if (s == handle) break;
    pthread_mutex_unlock(&g_lock);
    return s;
}

static int32 bad_handle(niRFmxInstrHandle handle)
{
    return stub_error(NULL, STUB_ERROR_INVALID_HANDLE,
                      "The session handle %p is not valid: it was never opened or is already closed.", handle);
}

static stub_signal *signal_find(stub_session *s, const char *key)
{
    stub_signal *g;
    for (g = s->signals; g; g = g->next)
        if (ieq(g->name, key)) return g;
    return NULL;
}

static stub_signal *signal_new(stub_session *s, const char *key)
{
    stub_signal *g = (stub_signal *)calloc(1, sizeof *g), **tail;
    if (!g) return NULL;
    copy_name(g->name, key);
    for (tail = &s->signals; *tail; tail = &(*tail)->next) {}
    *tail = g;
    return g;
}

static void free_signal(stub_signal *g)
{
    free_attrs(g->attrs);
    free_records(g->records);
    free(g);
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_Initialize(const char *resourceName, const char *optionString,
                                                niRFmxInstrHandle *handleOut, int32 isNewSession)
{
    stub_session *s;
    (void)optionString; (void)isNewSession;
    /* The library's own declaration passes an existing session handle by value: nothing to open. */
    if (handleOut && stub_session_of((niRFmxInstrHandle)handleOut)) return 0;
    s = (stub_session *)calloc(1, sizeof *s);
    if (!s) return stub_error(NULL, STUB_ERROR_INVALID_ARGUMENT, "Out of memory opening a session.");
    copy_name(s->resource, resourceName);
    pthread_mutex_lock(&g_lock);
    s->next = g_sessions;
    g_sessions = s;
    pthread_mutex_unlock(&g_lock);
    if (handleOut) *handleOut = s;
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_Close(niRFmxInstrHandle instrumentHandle, int32 forceDestroy)
{
    stub_session **p, *s = NULL;
    (void)forceDestroy;
    pthread_mutex_lock(&g_lock);
    for (p = &g_sessions; *p; p = &(*p)->next)
        if (*p == instrumentHandle) { s = *p; *p = s->next; break; }
    pthread_mutex_unlock(&g_lock);
    if (!s) return bad_handle(instrumentHandle);
    while (s->signals) { stub_signal *g = s->signals; s->signals = g->next; free_signal(g); }
    free(s);
    return 0;
}

STUB_API int32 STUB_CALL RFmxInstrStub_CheckIfSignalExists(niRFmxInstrHandle h, const char *signalName,
                                                           int32 *exists, int32 *numberOfInstances)
{
    STUB_LOCKED;
    stub_session *s = stub_session_of(h);
    char key[STUB_NAME_LENGTH];
    int found;
    if (!s) return bad_handle(h);
    signal_key(key, signalName);
    found = signal_find(s, key) != NULL;
    if (exists) *exists = found;
    if (numberOfInstances) *numberOfInstances = found ? 64 : 0;
    return 0;
}

STUB_API int32 STUB_CALL RFmxInstrStub_CreateDefaultSignalConfiguration(niRFmxInstrHandle h, const char *signalName,
                                                                        int32 numberOfInstancesLog2PlusOne)
{
    STUB_LOCKED;
    stub_session *s = stub_session_of(h);
    char key[STUB_NAME_LENGTH];
    (void)numberOfInstancesLog2PlusOne;
    if (!s) return bad_handle(h);
    signal_key(key, signalName);
    if (!signal_find(s, key) && !signal_new(s, key))
        return stub_error(s, STUB_ERROR_INVALID_ARGUMENT, "Out of memory creating a signal.");
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CreateSignalConfiguration(niRFmxInstrHandle instrumentHandle, const char *signalName)
{
    STUB_LOCKED;
    stub_session *s = stub_session_of(instrumentHandle);
    char key[STUB_NAME_LENGTH];
    if (!s) return bad_handle(instrumentHandle);
    signal_key(key, signalName);
    if (signal_find(s, key))
        return stub_error(s, STUB_ERROR_SIGNAL_EXISTS, "The signal \"%s\" already exists.", shown_signal(key));
    if (!signal_new(s, key)) return stub_error(s, STUB_ERROR_INVALID_ARGUMENT, "Out of memory creating a signal.");
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CloneSignalConfiguration(niRFmxInstrHandle instrumentHandle,
                                                              const char *oldSignalName, const char *newSignalName)
{
    STUB_LOCKED;
    stub_session *s = stub_session_of(instrumentHandle);
    char oldKey[STUB_NAME_LENGTH], newKey[STUB_NAME_LENGTH];
    stub_signal *from, *to;
    stub_attr *a;
    if (!s) return bad_handle(instrumentHandle);
    signal_key(oldKey, oldSignalName);
    signal_key(newKey, newSignalName);
    from = signal_find(s, oldKey);
    if (!from)
        return stub_error(s, STUB_ERROR_UNKNOWN_SIGNAL, "Cannot clone: the signal \"%s\" does not exist.", shown_signal(oldKey));
    if (signal_find(s, newKey))
        return stub_error(s, STUB_ERROR_SIGNAL_EXISTS, "Cannot clone: the signal \"%s\" already exists.", shown_signal(newKey));
    to = signal_new(s, newKey);
    if (!to) return stub_error(s, STUB_ERROR_INVALID_ARGUMENT, "Out of memory cloning a signal.");
    to->measurements = from->measurements;
    for (a = from->attrs; a; a = a->next) {
        if (a->type == STUB_ATTR_STRING) set_str(to, a->rest, a->id, a->str);
        else if (a->type == STUB_ATTR_F64) set_f64(to, a->rest, a->id, a->f64);
        else set_i32(to, a->rest, a->id, a->i32);
    }
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_DeleteSignalConfiguration(niRFmxInstrHandle instrumentHandle, const char *signalName)
{
    STUB_LOCKED;
    stub_session *s = stub_session_of(instrumentHandle);
    char key[STUB_NAME_LENGTH];
    stub_signal **p;
    if (!s) return bad_handle(instrumentHandle);
    signal_key(key, signalName);
    for (p = &s->signals; *p; p = &(*p)->next)
        if (ieq((*p)->name, key)) { stub_signal *g = *p; *p = g->next; free_signal(g); return 0; }
    return stub_error(s, STUB_ERROR_UNKNOWN_SIGNAL, "Cannot delete: the signal \"%s\" does not exist.", shown_signal(key));
}

/* ---------------------------------------------------------------- selectors */

int32 stub_resolve(niRFmxInstrHandle handle, const char *selector, stub_session **session, stub_selector *parsed)
{
    stub_session *s = stub_session_of(handle);
    stub_selector local;
    char signal_name[STUB_NAME_LENGTH] = "", key[STUB_NAME_LENGTH], part[STUB_NAME_LENGTH];
    const char *p = selector ? selector : "";
    if (session) *session = s;
    if (!parsed) parsed = &local;
    parsed->signal = NULL;
    parsed->result[0] = parsed->rest[0] = 0;
    if (!s) return bad_handle(handle);
    while (*p) {
        const char *end = strchr(p, '/');
        size_t len = end ? (size_t)(end - p) : strlen(p), i;
        while (len && isspace((unsigned char)*p)) { p++; len--; }
        while (len && isspace((unsigned char)p[len - 1])) len--;
        if (len >= STUB_NAME_LENGTH) len = STUB_NAME_LENGTH - 1;
        memcpy(part, p, len);
        part[len] = 0;
        if (iprefix(part, "signal::")) copy_name(signal_name, part + 8);
        else if (iprefix(part, "result::")) copy_name(parsed->result, part + 8);
        else if (part[0]) {
            for (i = 0; part[i]; i++) part[i] = (char)tolower((unsigned char)part[i]);
            join_rest(parsed->rest, parsed->rest, part);
        }
        if (!end) break;
        p = end + 1;
    }
    signal_key(key, signal_name);
    parsed->signal = signal_find(s, key);
    if (!parsed->signal)
        return stub_error(s, STUB_ERROR_UNKNOWN_SIGNAL, "The signal \"%s\" named in the selector string \"%s\" does not exist.",
                          shown_signal(key), selector ? selector : "");
    return 0;
}

int32 stub_resolve_record(niRFmxInstrHandle handle, const char *selector, stub_session **session,
                          stub_selector *parsed, stub_record **record)
{
    stub_session *s;
    stub_selector local;
    stub_record *r;
    int32 status;
    if (!parsed) parsed = &local;
    if (record) *record = NULL;
    status = stub_resolve(handle, selector, &s, parsed);
    if (session) *session = s;
    if (status < 0) return status;
    r = record_find(parsed->signal, parsed->result);
    if (!r)
        return stub_error(s, STUB_ERROR_NO_RECORD,
                          "No record for result \"%s\" of signal \"%s\": call Initiate, AnalyzeIQ or AnalyzeSpectrum first.",
                          parsed->result, shown_signal(parsed->signal->name));
    if (record) *record = r;
    return 0;
}

int32 stub_index(const char *rest, const char *prefix)
{
    const char *p = rest ? rest : "";
    size_t n = strlen(prefix);
    while (*p) {
        if (iprefix(p, prefix) && isdigit((unsigned char)p[n])) return (int32)atoi(p + n);
        p = strchr(p, '/');
        if (!p) break;
        p++;
    }
    return -1;
}

int32 stub_out_f32(float32 *out, int32 arraySize, const float32 *values, int32 n, int32 *actual)
{
    if (actual) *actual = n;
    if (out && arraySize > 0 && n > 0) memcpy(out, values, (size_t)(arraySize < n ? arraySize : n) * sizeof *out);
    return 0;
}

int32 stub_out_f64(float64 *out, int32 arraySize, const float64 *values, int32 n, int32 *actual)
{
    if (actual) *actual = n;
    if (out && arraySize > 0 && n > 0) memcpy(out, values, (size_t)(arraySize < n ? arraySize : n) * sizeof *out);
    return 0;
}

int32 stub_out_i32(int32 *out, int32 arraySize, const int32 *values, int32 n, int32 *actual)
{
    if (actual) *actual = n;
    if (out && arraySize > 0 && n > 0) memcpy(out, values, (size_t)(arraySize < n ? arraySize : n) * sizeof *out);
    return 0;
}

/* ---------------------------------------------------------------- attribute entry points */

/* Opens the handle and the selector into s and p, or returns the error. */
#define RESOLVE(h, sel) STUB_LOCKED; stub_session *s; stub_selector p; \
    int32 st_ = stub_resolve((h), (sel), &s, &p); if (st_ < 0) return st_; (void)s
#define I32(id, v) set_i32(p.signal, p.rest, (id), (v))
#define F64(id, v) set_f64(p.signal, p.rest, (id), (v))

STUB_API int32 STUB_CALL RFmxTDSCDMA_SetAttributeI32(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                     int32 attributeID, int32 attrVal)
{
    RESOLVE(instrumentHandle, selectorString);
    I32(attributeID, attrVal);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_SetAttributeF64(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                     int32 attributeID, float64 attrVal)
{
    RESOLVE(instrumentHandle, selectorString);
    F64(attributeID, attrVal);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_SetAttributeString(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                        int32 attributeID, const char *attrVal)
{
    RESOLVE(instrumentHandle, selectorString);
    if (!set_str(p.signal, p.rest, attributeID, attrVal))
        return stub_error(s, STUB_ERROR_INVALID_ARGUMENT, "Out of memory storing a string attribute.");
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_GetAttributeI32(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                     int32 attributeID, int32 *attrVal)
{
    float64 value = 0;
    int32 status = 0;
    RESOLVE(instrumentHandle, selectorString);
    if (stub_result_attribute(instrumentHandle, selectorString, attributeID, &value, &status)) {
        if (status >= 0 && attrVal) *attrVal = (int32)value;
        return status;
    }
    if (attrVal) *attrVal = stub_get_i32(p.signal, p.rest, attributeID, 0);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_GetAttributeF64(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                     int32 attributeID, float64 *attrVal)
{
    float64 value = 0;
    int32 status = 0;
    RESOLVE(instrumentHandle, selectorString);
    if (stub_result_attribute(instrumentHandle, selectorString, attributeID, &value, &status)) {
        if (status >= 0 && attrVal) *attrVal = value;
        return status;
    }
    if (attrVal) *attrVal = stub_get_f64(p.signal, p.rest, attributeID, 0);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_GetAttributeString(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                        int32 attributeID, int32 arraySize, char *attrVal)
{
    stub_attr *a;
    RESOLVE(instrumentHandle, selectorString);
    a = attr_find(p.signal, p.rest, attributeID);
    return out_text(attrVal, arraySize, a && a->type == STUB_ATTR_STRING && a->str ? a->str : "");
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_ResetAttribute(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                    int32 attributeIdentifier)
{
    stub_attr **q;
    RESOLVE(instrumentHandle, selectorString);
    for (q = &p.signal->attrs; *q; q = &(*q)->next)
        if ((*q)->id == attributeIdentifier && strcmp((*q)->rest, p.rest) == 0) {
            stub_attr *a = *q;
            *q = a->next;
            a->next = NULL;
            free_attrs(a);
            break;
        }
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_ResetToDefault(niRFmxInstrHandle instrumentHandle, const char *selectorString)
{
    RESOLVE(instrumentHandle, selectorString);
    free_attrs(p.signal->attrs);
    p.signal->attrs = NULL;
    p.signal->measurements = 0;
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_Commit(niRFmxInstrHandle instrumentHandle, const char *selectorString)
{
    RESOLVE(instrumentHandle, selectorString);
    return 0;
}

/* ---------------------------------------------------------------- general configuration */

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgRF(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                           float64 centerFrequency, float64 referenceLevel, float64 externalAttenuation)
{
    RESOLVE(instrumentHandle, selectorString);
    F64(P_CENTER_FREQUENCY, centerFrequency);
    F64(P_REFERENCE_LEVEL, referenceLevel);
    F64(P_EXTERNAL_ATTENUATION, externalAttenuation);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgFrequency(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                  float64 centerFrequency)
{
    RESOLVE(instrumentHandle, selectorString);
    F64(P_CENTER_FREQUENCY, centerFrequency);
    return 0;
}

/* TD-SCDMA channel raster: channel number N is the carrier at N * 200 kHz. */
STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgFrequencyChannelNumber(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                               int32 channelNumber)
{
    RESOLVE(instrumentHandle, selectorString);
    F64(P_CENTER_FREQUENCY, channelNumber * 200e3);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgReferenceLevel(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                       float64 referenceLevel)
{
    RESOLVE(instrumentHandle, selectorString);
    F64(P_REFERENCE_LEVEL, referenceLevel);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgExternalAttenuation(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                            float64 externalAttenuation)
{
    RESOLVE(instrumentHandle, selectorString);
    F64(P_EXTERNAL_ATTENUATION, externalAttenuation);
    return 0;
}

/* No property ids for these: accepted, not stored. */
STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgReferenceLevelUnits(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                            int32 referenceLevelUnits)
{
    RESOLVE(instrumentHandle, selectorString);
    (void)referenceLevelUnits;
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgFrequencyReference(niRFmxInstrHandle instrumentHandle, const char *channelName,
                                                           char *frequencyReferenceSource, float64 frequencyReferenceFrequency)
{
    RESOLVE(instrumentHandle, channelName);
    (void)frequencyReferenceSource; (void)frequencyReferenceFrequency;
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgMechanicalAttenuation(niRFmxInstrHandle instrumentHandle, const char *channelName,
                                                              int32 mechanicalAttenuationAuto, float64 mechanicalAttenuationValue)
{
    RESOLVE(instrumentHandle, channelName);
    (void)mechanicalAttenuationAuto; (void)mechanicalAttenuationValue;
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgRFAttenuation(niRFmxInstrHandle instrumentHandle, const char *channelName,
                                                      int32 attenuationAuto, float64 attenuationValue)
{
    RESOLVE(instrumentHandle, channelName);
    (void)attenuationAuto; (void)attenuationValue;
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgDigitalEdgeTrigger(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                           const char *digitalEdgeSource, int32 digitalEdge,
                                                           float64 triggerDelay, int32 enableTrigger)
{
    RESOLVE(instrumentHandle, selectorString);
    set_str(p.signal, p.rest, P_DIGITAL_EDGE_SOURCE, digitalEdgeSource);
    I32(P_DIGITAL_EDGE_EDGE, digitalEdge);
    F64(P_TRIGGER_DELAY, triggerDelay);
    I32(P_TRIGGER_TYPE, enableTrigger ? TRIGGER_DIGITAL_EDGE : TRIGGER_NONE);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgIQPowerEdgeTrigger(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                           const char *iqPowerEdgeSource, int32 iqPowerEdgeSlope,
                                                           float64 iqPowerEdgeLevel, float64 triggerDelay,
                                                           int32 minimumQuietTimeMode, float64 minimumQuietTime,
                                                           int32 iqPowerEdgeLevelType, int32 enableTrigger)
{
    RESOLVE(instrumentHandle, selectorString);
    set_str(p.signal, p.rest, P_IQ_EDGE_SOURCE, iqPowerEdgeSource);
    I32(P_IQ_EDGE_SLOPE, iqPowerEdgeSlope);
    F64(P_IQ_EDGE_LEVEL, iqPowerEdgeLevel);
    F64(P_TRIGGER_DELAY, triggerDelay);
    I32(P_QUIET_TIME_MODE, minimumQuietTimeMode);
    F64(P_QUIET_TIME_DURATION, minimumQuietTime);
    I32(P_IQ_EDGE_LEVEL_TYPE, iqPowerEdgeLevelType);
    I32(P_TRIGGER_TYPE, enableTrigger ? TRIGGER_IQ_POWER_EDGE : TRIGGER_NONE);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgSoftwareEdgeTrigger(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                            float64 triggerDelay, int32 enableTrigger)
{
    RESOLVE(instrumentHandle, selectorString);
    F64(P_TRIGGER_DELAY, triggerDelay);
    I32(P_TRIGGER_TYPE, enableTrigger ? TRIGGER_SOFTWARE : TRIGGER_NONE);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_DisableTrigger(niRFmxInstrHandle instrumentHandle, const char *selectorString)
{
    RESOLVE(instrumentHandle, selectorString);
    I32(P_TRIGGER_TYPE, TRIGGER_NONE);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgChannelConfigurationMode(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                                 int32 channelConfigurationMode)
{
    RESOLVE(instrumentHandle, selectorString);
    I32(P_CHANNEL_CONFIGURATION_MODE, channelConfigurationMode);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgNumberOfChannels(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                         int32 numberOfChannels)
{
    RESOLVE(instrumentHandle, selectorString);
    I32(P_NUMBER_OF_CHANNELS, numberOfChannels);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgUplinkScramblingCode(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                             int32 uplinkScramblingCode)
{
    RESOLVE(instrumentHandle, selectorString);
    I32(P_UPLINK_SCRAMBLING_CODE, uplinkScramblingCode);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgPilot(niRFmxInstrHandle InstrHandle, const char *selectorString, int32 pilotCode)
{
    RESOLVE(InstrHandle, selectorString);
    I32(P_PILOT_CODE, pilotCode);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgMidamble(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                 int32 midambleAutoDetectionMode, int32 midambleCode, int32 midambleShift)
{
    RESOLVE(instrumentHandle, selectorString);
    I32(P_MIDAMBLE_AUTO_DETECTION_MODE, midambleAutoDetectionMode);
    I32(P_MIDAMBLE_CODE, midambleCode);
    I32(P_MIDAMBLE_SHIFT, midambleShift);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgMidambleShift(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                      int32 midambleAutoDetectionMode, int32 maximumNumberOfUsers, int32 midambleShift)
{
    RESOLVE(instrumentHandle, selectorString);
    I32(P_MIDAMBLE_AUTO_DETECTION_MODE, midambleAutoDetectionMode);
    I32(P_MAXIMUM_NUMBER_OF_USERS, maximumNumberOfUsers);
    I32(P_MIDAMBLE_SHIFT, midambleShift);
    return 0;
}

static void store_channel(stub_signal *sig, const char *rest, int32 slotIndex, int32 channelType, int32 slotFormat,
                          int32 modulationType, int32 channelizationCode)
{
    set_i32(sig, rest, P_SLOT_INDEX, slotIndex);
    set_i32(sig, rest, P_CHANNEL_TYPE, channelType);
    set_i32(sig, rest, P_SLOT_FORMAT, slotFormat);
    set_i32(sig, rest, P_MODULATION_TYPE, modulationType);
    set_i32(sig, rest, P_CHANNELIZATION_CODE, channelizationCode);
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgUserDefinedChannel(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                           int32 slotIndex, int32 channelType, int32 slotFormat,
                                                           int32 modulationType, int32 channelizationCode)
{
    RESOLVE(instrumentHandle, selectorString);
    store_channel(p.signal, p.rest, slotIndex, channelType, slotFormat, modulationType, channelizationCode);
    return 0;
}

/* Element i goes to "<rest>/channel<i>"; NumberOfChannels = arraySize. A NULL array is skipped. */
STUB_API int32 STUB_CALL RFmxTDSCDMA_CfgUserDefinedChannelArray(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                                const int32 *slotIndex, const int32 *channelType,
                                                                const int32 *slotFormat, const int32 *modulationType,
                                                                const int32 *channelizationCode, int32 arraySize)
{
    int32 i;
    char rest[STUB_NAME_LENGTH], part[32];
    RESOLVE(instrumentHandle, selectorString);
    if (arraySize < 0)
        return stub_error(s, STUB_ERROR_INVALID_ARGUMENT, "The array size %d is negative.", (int)arraySize);
    I32(P_NUMBER_OF_CHANNELS, arraySize);
    for (i = 0; i < arraySize; i++) {
        snprintf(part, sizeof part, "channel%d", (int)i);
        join_rest(rest, p.rest, part);
        if (slotIndex) set_i32(p.signal, rest, P_SLOT_INDEX, slotIndex[i]);
        if (channelType) set_i32(p.signal, rest, P_CHANNEL_TYPE, channelType[i]);
        if (slotFormat) set_i32(p.signal, rest, P_SLOT_FORMAT, slotFormat[i]);
        if (modulationType) set_i32(p.signal, rest, P_MODULATION_TYPE, modulationType[i]);
        if (channelizationCode) set_i32(p.signal, rest, P_CHANNELIZATION_CODE, channelizationCode[i]);
    }
    return 0;
}

/* ---------------------------------------------------------------- measurement configuration */

#define CFG_AVERAGING3(name, en, cnt, typ) \
    STUB_API int32 STUB_CALL name(niRFmxInstrHandle instrumentHandle, const char *selectorString, \
                                  int32 averagingEnabled, int32 averagingCount, int32 averagingType) \
    { RESOLVE(instrumentHandle, selectorString); \
      I32(en, averagingEnabled); I32(cnt, averagingCount); I32(typ, averagingType); return 0; }
#define CFG_AVERAGING2(name, en, cnt) \
    STUB_API int32 STUB_CALL name(niRFmxInstrHandle instrumentHandle, const char *selectorString, \
                                  int32 averagingEnabled, int32 averagingCount) \
    { RESOLVE(instrumentHandle, selectorString); I32(en, averagingEnabled); I32(cnt, averagingCount); return 0; }
#define CFG_RBW(name, au, bw, typ) \
    STUB_API int32 STUB_CALL name(niRFmxInstrHandle instrumentHandle, const char *selectorString, \
                                  int32 rbwAuto, float64 rbw, int32 rbwFilterType) \
    { RESOLVE(instrumentHandle, selectorString); I32(au, rbwAuto); F64(bw, rbw); I32(typ, rbwFilterType); return 0; }
#define CFG_SWEEP(name, au, iv) \
    STUB_API int32 STUB_CALL name(niRFmxInstrHandle instrumentHandle, const char *selectorString, \
                                  int32 sweepTimeAuto, float64 sweepTimeInterval) \
    { RESOLVE(instrumentHandle, selectorString); I32(au, sweepTimeAuto); F64(iv, sweepTimeInterval); return 0; }
#define CFG_ONE_I32(name, arg, id) \
    STUB_API int32 STUB_CALL name(niRFmxInstrHandle instrumentHandle, const char *selectorString, int32 arg) \
    { RESOLVE(instrumentHandle, selectorString); I32(id, arg); return 0; }

CFG_AVERAGING3(RFmxTDSCDMA_ACPCfgAveraging, P_ACP_AVERAGING_ENABLED, P_ACP_AVERAGING_COUNT, P_ACP_AVERAGING_TYPE)
CFG_AVERAGING3(RFmxTDSCDMA_CHPCfgAveraging, P_CHP_AVERAGING_ENABLED, P_CHP_AVERAGING_COUNT, P_CHP_AVERAGING_TYPE)
CFG_AVERAGING3(RFmxTDSCDMA_OBWCfgAveraging, P_OBW_AVERAGING_ENABLED, P_OBW_AVERAGING_COUNT, P_OBW_AVERAGING_TYPE)
CFG_AVERAGING3(RFmxTDSCDMA_SEMCfgAveraging, P_SEM_AVERAGING_ENABLED, P_SEM_AVERAGING_COUNT, P_SEM_AVERAGING_TYPE)
CFG_AVERAGING3(RFmxTDSCDMA_PVTCfgAveraging, P_PVT_AVERAGING_ENABLED, P_PVT_AVERAGING_COUNT, P_PVT_AVERAGING_TYPE)
CFG_AVERAGING2(RFmxTDSCDMA_ModAccCfgAveraging, P_MODACC_AVERAGING_ENABLED, P_MODACC_AVERAGING_COUNT)
CFG_AVERAGING2(RFmxTDSCDMA_CDACfgAveraging, P_CDA_AVERAGING_ENABLED, P_CDA_AVERAGING_COUNT)
CFG_RBW(RFmxTDSCDMA_ACPCfgRBWFilter, P_ACP_RBW_AUTO, P_ACP_RBW, P_ACP_RBW_TYPE)
CFG_RBW(RFmxTDSCDMA_CHPCfgRBWFilter, P_CHP_RBW_AUTO, P_CHP_RBW, P_CHP_RBW_TYPE)
CFG_RBW(RFmxTDSCDMA_OBWCfgRBWFilter, P_OBW_RBW_AUTO, P_OBW_RBW, P_OBW_RBW_TYPE)
CFG_SWEEP(RFmxTDSCDMA_ACPCfgSweepTime, P_ACP_SWEEP_AUTO, P_ACP_SWEEP_INTERVAL)
CFG_SWEEP(RFmxTDSCDMA_CHPCfgSweepTime, P_CHP_SWEEP_AUTO, P_CHP_SWEEP_INTERVAL)
CFG_SWEEP(RFmxTDSCDMA_OBWCfgSweepTime, P_OBW_SWEEP_AUTO, P_OBW_SWEEP_INTERVAL)
CFG_SWEEP(RFmxTDSCDMA_SEMCfgSweepTime, P_SEM_SWEEP_AUTO, P_SEM_SWEEP_INTERVAL)
CFG_ONE_I32(RFmxTDSCDMA_ACPCfgMeasurementMethod, measurementMethod, P_ACP_MEASUREMENT_METHOD)
CFG_ONE_I32(RFmxTDSCDMA_ACPCfgNoiseCompensationEnabled, noiseCompensationEnabled, P_ACP_NOISE_COMPENSATION)
CFG_ONE_I32(RFmxTDSCDMA_ACPCfgNumberOfOffsets, numberOfOffsets, P_ACP_NUMBER_OF_OFFSETS)
CFG_ONE_I32(RFmxTDSCDMA_ModAccCfgSlotType, slotType, P_MODACC_SLOT_TYPE)
CFG_ONE_I32(RFmxTDSCDMA_PVTCfgMeasurementMethod, measurementMethod, P_PVT_MEASUREMENT_METHOD)
CFG_ONE_I32(RFmxTDSCDMA_CDACfgPowerUnit, powerUnit, P_CDA_POWER_UNIT)
CFG_ONE_I32(RFmxTDSCDMA_SlotPowerCfgMeasurementLength, measurementLength, P_SLOTPOWER_LENGTH)

STUB_API int32 STUB_CALL RFmxTDSCDMA_ModAccCfgSynchronizationModeAndInterval(niRFmxInstrHandle instrumentHandle,
                                                                             const char *selectorString, int32 synchronizationMode,
                                                                             int32 measurementOffset, int32 measurementLength)
{
    RESOLVE(instrumentHandle, selectorString);
    I32(P_MODACC_SYNC_MODE, synchronizationMode);
    I32(P_MODACC_OFFSET, measurementOffset);
    I32(P_MODACC_LENGTH, measurementLength);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CDACfgSynchronizationModeAndOffset(niRFmxInstrHandle InstrHandle, const char *selectorString,
                                                                        int32 synchronizationMode, int32 measurementOffset)
{
    RESOLVE(InstrHandle, selectorString);
    I32(P_CDA_SYNC_MODE, synchronizationMode);
    I32(P_CDA_OFFSET, measurementOffset);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CDACfgMeasurementChannel(niRFmxInstrHandle InstrHandle, const char *selectorString,
                                                              int32 spreadingFactor, int32 channelizationCode)
{
    RESOLVE(InstrHandle, selectorString);
    I32(P_CDA_CHANNEL_SF, spreadingFactor);
    I32(P_CDA_CHANNEL_CODE, channelizationCode);
    return 0;
}

/* ---------------------------------------------------------------- running */

/* Measurement bits of SelectMeasurements with their enabled / all-traces ids (0: none). */
static const int32 measurement_ids[8][3] = {
    { 0x01, P_MODACC_ENABLED, P_MODACC_ALL_TRACES }, { 0x02, P_ACP_ENABLED, P_ACP_ALL_TRACES },
    { 0x04, P_CHP_ENABLED, P_CHP_ALL_TRACES },       { 0x08, P_OBW_ENABLED, P_OBW_ALL_TRACES },
    { 0x10, P_SEM_ENABLED, P_SEM_ALL_TRACES },       { 0x20, P_CDA_ENABLED, P_CDA_ALL_TRACES },
    { 0x40, P_PVT_ENABLED, P_PVT_ALL_TRACES },       { 0x80, P_SLOTPOWER_ENABLED, 0 }
};

STUB_API int32 STUB_CALL RFmxTDSCDMA_SelectMeasurements(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                        uInt32 measurements, int32 enableAllTraces)
{
    int i;
    RESOLVE(instrumentHandle, selectorString);
    p.signal->measurements = measurements;
    for (i = 0; i < 8; i++) {
        I32(measurement_ids[i][1], (measurements & (uInt32)measurement_ids[i][0]) ? 1 : 0);
        if (measurement_ids[i][2]) I32(measurement_ids[i][2], enableAllTraces ? 1 : 0);
    }
    return 0;
}

/* Simulated acquisition: SIM_SAMPLES constant-amplitude samples with pseudo-random QPSK phases (fixed
 * LCG seed), |s|^2 = 10^(ReferenceLevel/10) mW for every sample, so the mean power is ReferenceLevel. */
STUB_API int32 STUB_CALL RFmxTDSCDMA_Initiate(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                              const char *resultName)
{
    float32 iq[2 * SIM_SAMPLES];
    const char *name;
    float64 level, a;
    uInt32 state = 12345u;
    int i;
    RESOLVE(instrumentHandle, selectorString);
    name = resultName && resultName[0] ? result_key(resultName) : p.result;
    level = stub_get_f64(p.signal, "", P_REFERENCE_LEVEL, 0.0);
    a = sqrt(pow(10.0, level / 10.0) / 2.0);
    for (i = 0; i < SIM_SAMPLES; i++) {
        state = state * 1664525u + 1013904223u;
        iq[2 * i] = (float32)((state & 0x40000000u) ? a : -a);
        iq[2 * i + 1] = (float32)((state & 0x80000000u) ? a : -a);
    }
    if (!record_put(p.signal, name, STUB_RECORD_IQ, 0.0, 1.0 / SIM_SAMPLE_RATE, SIM_SAMPLES, iq, 2 * SIM_SAMPLES))
        return stub_error(s, STUB_ERROR_INVALID_ARGUMENT, "Out of memory storing a record.");
    return 0;
}

static int32 keep_record(niRFmxInstrHandle h, const char *selectorString, const char *resultName, int kind,
                         float64 x0, float64 dx, const float32 *data, int32 n, size_t nfloats)
{
    RESOLVE(h, selectorString);
    if (!data || n <= 0)
        return stub_error(s, STUB_ERROR_INVALID_ARGUMENT, "The %s to analyze is empty (no array or %d samples).",
                          kind == STUB_RECORD_IQ ? "IQ waveform" : "spectrum", (int)n);
    if (!record_put(p.signal, resultName && resultName[0] ? result_key(resultName) : p.result, kind, x0, dx, n, data, nfloats))
        return stub_error(s, STUB_ERROR_INVALID_ARGUMENT, "Out of memory storing a record.");
    return 0;
}

/* The reset flag is not needed: every call replaces the record of that result name. */
STUB_API int32 STUB_CALL RFmxTDSCDMA_AnalyzeIQ1Waveform(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                        const char *resultName, float64 x0, float64 dx,
                                                        const RFmxTDSCDMAMXComplexSingle *complexWaveformData,
                                                        int32 arraySize, int32 reset, int64 reserved)
{
    (void)reset; (void)reserved;
    return keep_record(instrumentHandle, selectorString, resultName, STUB_RECORD_IQ, x0, dx,
                       (const float32 *)complexWaveformData, arraySize, 2 * (size_t)(arraySize > 0 ? arraySize : 0));
}

/* numberOfSamples counts complex samples (the C# side passes ComplexSingle[] and its SampleCount). */
STUB_API int32 STUB_CALL RFmxTDSCDMA_AnalyzeIQ(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                               const char *resultName, float64 x0, float64 dx,
                                               const RFmxTDSCDMAMXComplexSingle *y, int32 numberOfSamples,
                                               int32 reset, int32 *averagingDone)
{
    int32 status;
    (void)reset;
    status = keep_record(instrumentHandle, selectorString, resultName, STUB_RECORD_IQ, x0, dx, (const float32 *)y,
                         numberOfSamples, 2 * (size_t)(numberOfSamples > 0 ? numberOfSamples : 0));
    if (averagingDone) *averagingDone = status >= 0;
    return status;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_AnalyzeSpectrum1Waveform(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                              const char *resultName, float64 x0, float64 dx,
                                                              const float32 *spectrumData, int32 arraySize,
                                                              int32 reset, int64 reserved)
{
    (void)reset; (void)reserved;
    return keep_record(instrumentHandle, selectorString, resultName, STUB_RECORD_SPECTRUM, x0, dx, spectrumData,
                       arraySize, (size_t)(arraySize > 0 ? arraySize : 0));
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_AnalyzeSpectrum(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                     const char *resultName, float64 x0, float64 dx, const float32 *y,
                                                     int32 numberOfSamples, int32 reset, int32 *averagingDone)
{
    int32 status;
    (void)reset;
    status = keep_record(instrumentHandle, selectorString, resultName, STUB_RECORD_SPECTRUM, x0, dx, y,
                         numberOfSamples, (size_t)(numberOfSamples > 0 ? numberOfSamples : 0));
    if (averagingDone) *averagingDone = status >= 0;
    return status;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_WaitForMeasurementComplete(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                                float64 timeout)
{
    STUB_LOCKED;
    (void)timeout;
    return stub_resolve_record(instrumentHandle, selectorString, NULL, NULL, NULL);
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_CheckMeasurementStatus(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                            int32 *done)
{
    STUB_LOCKED;
    int32 status = stub_resolve_record(instrumentHandle, selectorString, NULL, NULL, NULL);
    if (done) *done = status >= 0;
    return status;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_AbortMeasurements(niRFmxInstrHandle instrumentHandle, const char *selectorString)
{
    RESOLVE(instrumentHandle, selectorString);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_SendSoftwareEdgeTrigger(niRFmxInstrHandle instrumentHandle)
{
    return stub_session_of(instrumentHandle) ? 0 : bad_handle(instrumentHandle);
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_WaitForAcquisitionComplete(niRFmxInstrHandle instrumentHandle, float64 timeout)
{
    (void)timeout;
    return stub_session_of(instrumentHandle) ? 0 : bad_handle(instrumentHandle);
}

/* Peak power (dBm) of the IQ record of the selector's result name, else the configured reference level;
 * the answer becomes the ReferenceLevel. measurementInterval is not used. */
STUB_API int32 STUB_CALL RFmxTDSCDMA_AutoLevel(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                               float64 measurementInterval, float64 *referenceLevel)
{
    stub_record *r;
    float64 level;
    RESOLVE(instrumentHandle, selectorString);
    (void)measurementInterval;
    r = record_find(p.signal, p.result);
    level = stub_get_f64(p.signal, "", P_REFERENCE_LEVEL, 0.0);
    if (r && r->kind == STUB_RECORD_IQ && r->n > 0) {
        float64 peak = 0;
        int32 i;
        for (i = 0; i < r->n; i++) {
            float64 re = r->data[2 * i], im = r->data[2 * i + 1], pw = re * re + im * im;
            if (pw > peak) peak = pw;
        }
        level = peak > 0 ? 10.0 * log10(peak) : -200.0;
    }
    set_f64(p.signal, "", P_REFERENCE_LEVEL, level);
    if (referenceLevel) *referenceLevel = level;
    return 0;
}

/* ---------------------------------------------------------------- named results */

/* resultNames: comma-separated names of the non-default records. The needed size (length + 1) goes to
 * *actualResultNamesSize on every call; a NULL buffer or size 0 copies nothing. Returns 0. */
STUB_API int32 STUB_CALL RFmxTDSCDMA_GetAllNamedResultNames(niRFmxInstrHandle instrumentHandle, const char *selectorString,
                                                            char *resultNames, int32 resultNamesBufferSize,
                                                            int32 *actualResultNamesSize, int32 *defaultResultExists)
{
    stub_record *r;
    size_t need = 1;
    char *text;
    int default_exists = 0;
    RESOLVE(instrumentHandle, selectorString);
    for (r = p.signal->records; r; r = r->next)
        if (r->name[0]) need += strlen(r->name) + 1;
    text = (char *)calloc(need, 1);
    if (!text) return stub_error(s, STUB_ERROR_INVALID_ARGUMENT, "Out of memory listing result names.");
    for (r = p.signal->records; r; r = r->next) {
        if (!r->name[0]) { default_exists = 1; continue; }
        if (text[0]) strcat(text, ",");
        strcat(text, r->name);
    }
    if (actualResultNamesSize) *actualResultNamesSize = (int32)strlen(text) + 1;
    if (defaultResultExists) *defaultResultExists = default_exists;
    out_text(resultNames, resultNamesBufferSize, text);
    free(text);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_ClearNamedResult(niRFmxInstrHandle instrumentHandle, const char *selectorString)
{
    RESOLVE(instrumentHandle, selectorString);
    drop_record(p.signal, p.result);
    return 0;
}

STUB_API int32 STUB_CALL RFmxTDSCDMA_ClearAllNamedResults(niRFmxInstrHandle instrumentHandle, const char *selectorString)
{
    RESOLVE(instrumentHandle, selectorString);
    free_records(p.signal->records);
    p.signal->records = NULL;
    return 0;
}
