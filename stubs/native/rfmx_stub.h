/*
 * Stand-in for the native TD-SCDMA measurement library ("niRFmxTDSCDMA.dll"): declarations shared by
 * rfmx_core.c (sessions, signals, settings, records, errors) and rfmx_results.c (measurement results).
 * It is not the real library: no instrument is driven; results are computed from the record kept.
 */
#ifndef RFMX_STUB_H
#define RFMX_STUB_H

#include <stdint.h>

#if defined(_WIN32)
#define STUB_API __declspec(dllexport)
#define STUB_CALL __stdcall
#else
#define STUB_API __attribute__((visibility("default")))
#define STUB_CALL
#endif

typedef int32_t int32;
typedef uint32_t uInt32;
typedef int64_t int64;
typedef float float32;
typedef double float64;
typedef void *niRFmxInstrHandle;
typedef struct { float32 real; float32 imaginary; } RFmxTDSCDMAMXComplexSingle;

/* Status codes of the stand-in (0 ok, negative error, positive warning). */
#define STUB_ERROR_INVALID_HANDLE   (-380001)
#define STUB_ERROR_UNKNOWN_SIGNAL   (-380002)
#define STUB_ERROR_NO_RECORD        (-380003)
#define STUB_ERROR_INVALID_ARGUMENT (-380004)
#define STUB_ERROR_WRONG_RECORD     (-380005)
#define STUB_ERROR_NOT_MEASURED     (-380006)
#define STUB_ERROR_SIGNAL_EXISTS    (-380007)

#define STUB_NAME_LENGTH 256

enum stub_attr_type { STUB_ATTR_I32 = 1, STUB_ATTR_F64 = 2, STUB_ATTR_STRING = 3 };
enum stub_record_kind { STUB_RECORD_IQ = 1, STUB_RECORD_SPECTRUM = 2 };

/* One stored setting: (rest of selector, id) of a signal. rest is the selector less its signal:: and
 * result:: parts, lower case, e.g. "" or "offset1" or "segment0/channel2". */
typedef struct stub_attr {
    char rest[STUB_NAME_LENGTH];
    int32 id;
    int type;
    int32 i32;
    float64 f64;
    char *str;
    struct stub_attr *next;
} stub_attr;

/* One measured record of a signal, under a result name ("" is the default result).
 * IQ: x0 = time of the first sample (s), dx = sample interval (s), data = 2*n floats I,Q interleaved,
 *     samples in sqrt(mW) (so |s|^2 is power in mW).
 * Spectrum: x0 = start frequency (Hz), dx = frequency step (Hz), data = n bin powers in dBm. */
typedef struct stub_record {
    char name[STUB_NAME_LENGTH];
    int kind;
    float64 x0;
    float64 dx;
    int32 n;
    float32 *data;
    struct stub_record *next;
} stub_record;

typedef struct stub_signal {
    char name[STUB_NAME_LENGTH];   /* "" for the default signal ("default@TDSCDMA") */
    stub_attr *attrs;
    stub_record *records;
    uInt32 measurements;           /* bits given to SelectMeasurements */
    struct stub_signal *next;
} stub_signal;

typedef struct stub_session {
    char resource[STUB_NAME_LENGTH];
    stub_signal *signals;
    int32 error_code;
    char error_text[1024];
    struct stub_session *next;
} stub_session;

/* A selector taken apart: its signal, its result name and the rest. */
typedef struct stub_selector {
    stub_signal *signal;
    char result[STUB_NAME_LENGTH];
    char rest[STUB_NAME_LENGTH];
} stub_selector;

/* rfmx_core.c */
stub_session *stub_session_of(niRFmxInstrHandle handle);   /* NULL when the handle is not open */
/* One lock serialises the entry points (the C# side calls concurrently, even on one signal): STUB_LOCKED
 * holds it from there to the end of the enclosing block; nested holds on one thread are counted. */
void stub_lock(void);
void stub_unlock(int *held);
#define STUB_LOCKED int stub_held_ __attribute__((cleanup(stub_unlock))) = (stub_lock(), 1)
/* Sets the session's (or, for a NULL session, the global) last error and returns code. */
int32 stub_error(stub_session *session, int32 code, const char *format, ...);
/* Opens the handle and resolves the selector; on failure returns the error status (already set). */
int32 stub_resolve(niRFmxInstrHandle handle, const char *selector, stub_session **session, stub_selector *parsed);
/* Like stub_resolve, then finds the record of the selector's result name: STUB_ERROR_NO_RECORD if none. */
int32 stub_resolve_record(niRFmxInstrHandle handle, const char *selector, stub_session **session, stub_selector *parsed, stub_record **record);
/* Stored settings of a signal; dflt when unset. rest as in stub_attr. */
int32 stub_get_i32(stub_signal *signal, const char *rest, int32 id, int32 dflt);
float64 stub_get_f64(stub_signal *signal, const char *rest, int32 id, float64 dflt);
/* Index that a selector part carries, e.g. stub_index("offset2/channel1", "offset") = 2; -1 if none. */
int32 stub_index(const char *rest, const char *prefix);

/* Array output with the size-query protocol: *actual = n always; with a NULL array or arraySize 0 only
 * the count is given; otherwise min(arraySize, n) values are copied. Returns 0. */
int32 stub_out_f32(float32 *out, int32 arraySize, const float32 *values, int32 n, int32 *actual);
int32 stub_out_f64(float64 *out, int32 arraySize, const float64 *values, int32 n, int32 *actual);
int32 stub_out_i32(int32 *out, int32 arraySize, const int32 *values, int32 n, int32 *actual);

/* rfmx_core.c: extra exports for the managed instrument-session stand-in. The default signal is named
 * "default@TDSCDMA" (any case) or "". A signal that exists reports 64 instances. */
STUB_API int32 STUB_CALL RFmxInstrStub_CheckIfSignalExists(niRFmxInstrHandle h, const char *signalName, int32 *exists, int32 *numberOfInstances);
STUB_API int32 STUB_CALL RFmxInstrStub_CreateDefaultSignalConfiguration(niRFmxInstrHandle h, const char *signalName, int32 numberOfInstancesLog2PlusOne);

/* rfmx_results.c: a result id read through GetAttributeF64/I32. Returns 1 and sets *status (and
 * *value when *status >= 0) when id is a result id; returns 0 when it is not. */
int stub_result_attribute(niRFmxInstrHandle handle, const char *selector, int32 id, float64 *value, int32 *status);

#endif
