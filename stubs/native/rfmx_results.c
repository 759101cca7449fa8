/*
 * Stand-in for the measurement-result part of the native TD-SCDMA measurement library
 * ("niRFmxTDSCDMA.dll"): every Fetch entry point (ModAcc, CDA, PVT, SlotPower, ACP, CHP, OBW, SEM) and
 * stub_result_attribute (a result id read through GetAttributeF64/I32). It is NOT the real library and
 * does no real demodulation: each result is one of a few plain statistics of the record kept by
 * rfmx_core.c, computed afresh on every fetch. C99 (and the GNU cleanup attribute of STUB_LOCKED) + libm.
 *
 * Records: IQ samples s_k = I_k + jQ_k in sqrt(mW), k = 0..n-1, sample k at time x0 + k*dx;
 *          or a spectrum (bins in dBm from start x0 with step dx), which serves ACP/CHP/OBW/SEM only.
 *          ModAcc, CDA, PVT and SlotPower on a spectrum record -> STUB_ERROR_WRONG_RECORD.
 * dBm(p) = 10 log10(p / 1 mW); any power <= 1e-20 mW (and any empty band) answers the floor -200 dBm
 * (and dB ratios of zero answer -200 dB).
 *
 * IQ statistics (n = 0 gives floors / zeros):
 *   p_k = |s_k|^2 (mW); mean power = dBm(mean p_k); peak power = dBm(max p_k); minimum = dBm(min p_k).
 *   m = mean |s_k|; e_k = (|s_k| - m) / m (all 0 when m = 0).
 *   rms spread  = 100 sqrt(mean e_k^2) %;  peak spread = 100 max |e_k| %.
 *   rho = 1 / (1 + (rms spread / 100)^2).
 *   phase steps d_k = arg(s_k conj(s_(k-1))), k = 1..n-1, each in (-pi, pi];  dbar = mean d_k.
 *   rms phase error = (180/pi) sqrt(mean (d_k - dbar)^2) degrees.
 *   frequency error = dbar / (2 pi dx) Hz (0 when dx <= 0).
 *   IQ origin offset  = 10 log10(|mean s|^2 / mean |s|^2) dB.
 *   With mean-removed parts i_k = I_k - mean I, q_k = Q_k - mean Q, vI = mean i^2, vQ = mean q^2:
 *   IQ gain imbalance = 10 log10(vI / vQ) dB;
 *   IQ quadrature error = (180/pi) asin(clamp(mean(i q) / sqrt(vI vQ), -1, 1)) degrees;
 *   both 0 when vI or vQ <= 1e-12 * mean power (e.g. a constant record).
 *   code-domain error CDE = 20 log10(spread / 100) dB (rms spread for traces, peak spread for the
 *   peak / maximum-peak CDE results), floor -200 dB.
 * Per-sample time traces (n points, timing = the record's x0 and dx; written x0 first, dx second):
 *   EVM % = 100 ||s_k| - m| / m; magnitude error % = 100 (|s_k| - m) / m (signed);
 *   phase error deg = (180/pi)(d_k - dbar) with point 0 = 0; PVT signal power = dBm(p_k).
 *   "Maximum" traces/results equal the plain ones (one record, no averaging).
 *   Constellation / recovered waveform / CDA symbol constellation = the record's samples.
 *   CDA symbol EVM / magnitude / phase traces = the same per-sample traces (n points).
 *
 * Spectrum of an IQ record: N = min(n, 4096) first samples, DFT X_j = sum_k s_k e^(-2 pi i jk/N),
 *   bins reordered so bin m has frequency f_m = fc - floor(N/2) df + m df (i.e. fc - fs/2 .. fc + fs/2
 *   for even N), fs = 1/dx, df = fs/N, fc = CenterFrequency (rest "", default 0).
 *   Bin power P_m = |X|^2 * (mean power of the whole record, mW) / sum |X|^2, so bins SUM to the mean
 *   power; reported in dBm. A spectrum record is used as it is (P_m = 10^(dBm/10)); its fc default
 *   (when CenterFrequency is unset) is x0 + floor(n/2) dx.
 * Band power B(lo, hi) = sum of P_m over bins with lo <= f_m <= hi (tolerance 1e-9 df), in dBm.
 *   CHP: carrier power = B(fc -+ bw/2), bw = ChpIntegrationBandwidth, default 1.6e6 Hz (TD-SCDMA channel).
 *   ACP: carrier = B(fc -+ cbw/2), cbw = AcpCarrierIntegrationBandwidth, default 1.6e6 Hz;
 *     offsets i = 0..AcpNumberOfOffsets-1 (default 2): fo = AcpOffsetFrequency at "offset<i>"
 *     (default (i+1)*1.6e6 Hz), obw = AcpOffsetIntegrationBandwidth at "offset<i>" (default 1.28e6 Hz,
 *     the chip rate); lower = B(fc - fo -+ obw/2), upper = B(fc + fo -+ obw/2); relative = abs - carrier dB.
 *     Absolute powers trace = the spectrum, relative trace = spectrum - carrier (any traceIndex).
 *   OBW: over the whole spectrum, cumulative bin power reaches 0.5 % of the total at bin lo and 99.5 %
 *     at bin hi; start = f_lo - df/2, stop = f_hi + df/2, OBW = stop - start; absolute power = total.
 *   SEM: carrier = B(fc -+ bw/2), bw = SemCarrierIntegrationBandwidth (default 1.6e6 Hz); offsets
 *     i = 0..SemNumberOfOffsets-1 (default 2) span [start, stop] Hz from fc = SemOffsetStart/StopFrequency
 *     at "offset<i>" (default start = 0.8e6 + i*1.6e6, stop = start + 1.6e6, used when stop <= start);
 *     upper band fc + [start, stop], lower band fc - [stop, start]. Integrated = B(band), peak = the
 *     largest bin in the band and its frequency (floor and band centre if empty); relative values =
 *     absolute - carrier (dB).
 *     Limit (flat): carrier - 30 dB. margin = limit - peak (dB), at the peak frequency / power;
 *     offset status Pass(1) when margin >= 0 else Fail(0); measurement status Pass when all pass.
 *     Spectrum fetch: spectrum, relative mask = -30 dB flat, absolute mask = carrier - 30 dBm flat.
 * PVT: threshold = peak power - 30 dB; on samples have p_k at or above it; burst width = count_on dx;
 *   mean on / off power = dBm(mean p over on / off samples) (off: floor when none); max / min = peak /
 *   minimum power. Status Pass(1) when off power <= -70 dBm (stated absolute off limit), else Fail(0).
 *   Segments i = 0..PvtNumberOfSegments-1 (default 1), all alike, from the on samples (PvtSegmentStart /
 *   Stop are not used): mean / max / min power;
 *   absolute limit (flat) = mean on power + 10 dB; margin = limit - max, in dB (not in s as the managed
 *   remarks say); margin time = time of the
 *   largest on sample (x0 + k dx); segment status Pass when margin >= 0. Absolute-limit trace = that
 *   flat limit at every sample.
 * SlotPower: slot length T = 675e-6 s (a 5 ms subframe carries 7 traffic slots of 675 us); slots are laid
 *   end to end from the record's first sample; slot count = 7 * SlotPowerMeasurementLength (subframes)
 *   when that is set > 0, else floor(n dx / T) (at least 1). Slot power(i) = dBm(mean p_k over samples
 *   with k dx in [iT, (i+1)T)), floor when the slot holds no sample; delta(i) = power(i) - power(i-1),
 *   delta(0) = 0.
 * Channels: number of detected channels = NumberOfChannels (rest "", default 1). Detected channel i
 *   (array element i, or "channel<i>" of the selector): slot index = SlotIndex, modulation type =
 *   ModulationType, channelization code = ChannelizationCode, all at "channel<i>" (defaults 0, 0, i);
 *   spreading factor = 16. ModAcc code-domain error traces and CDA code-domain power traces have one
 *   value per configured channel: CDE trace = CDE(rms spread) dB; CDP = mean power - 10 log10(channels).
 * Result mapping (ModAcc and CDA): every EVM (composite, data, midamble, pilot, symbol) = rms / peak
 *   spread; every rho = rho; magnitude errors = rms spread; phase errors = rms phase error; midamble /
 *   data field 1 / data field 2 / symbol / total / total active power = mean power; CDA active power
 *   and its maximum peak = mean power - 10 log10(channels); peak data CDE / RCDE / active CDE (and their
 *   maxima) = CDE(peak spread); their active channel count = channels; midamble code and shift (ModAcc
 *   and PVT results) = the configured MidambleCode / MidambleShift (rest "", default 0).
 * Not modelled (stated constants): chip rate error = 0 (ModAcc and CDA); CDA mean inactive power and
 *   maximum peak inactive power = -200 dBm; peak CDE / RCDE / active-CDE spreading factor = 16 and code
 *   = 0; configured RBW, sweep time, averaging, spans, FFT, RRC, IQ-removal, synchronization, measurement
 *   offset/length (except SlotPower's), channel type and slot format settings are ignored. Configured
 *   counts are clamped to 0..100000.
 * Every result id of RFmxTdscdmaMXPropertyId (names containing "Results") is answered by
 * stub_result_attribute with the value of the matching fetch (offset / channel index from the selector's
 * rest, 0 when absent); other ids are left to rfmx_core.c.
 */
#include "rfmx_stub.h"

#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define PI 3.14159265358979323846
#define FLOOR_DBM (-200.0)
#define MAX_DFT 4096
#define CARRIER_BW 1.6e6
#define OFFSET_SPACING 1.6e6
#define OFFSET_BW 1.28e6
#define SEM_REL_LIMIT (-30.0)
#define PVT_REL_THRESHOLD (-30.0)
#define PVT_OFF_LIMIT (-70.0)
#define PVT_LIMIT_ABOVE_ON 10.0
#define SLOT_LENGTH 675e-6
#define SLOTS_PER_SUBFRAME 7
#define SPREADING_FACTOR 16
#define MAX_COUNT 100000

/* Configuration ids (RFmxTdscdmaMXPropertyId). */
#define P_CENTER_FREQUENCY 7340033
#define P_NUMBER_OF_CHANNELS 7340052
#define P_SLOT_INDEX 7340053
#define P_MODULATION_TYPE 7340055
#define P_CHANNELIZATION_CODE 7340057
#define P_MIDAMBLE_CODE 7409672
#define P_MIDAMBLE_SHIFT 7409673
#define P_ACP_NUMBER_OF_OFFSETS 7344136
#define P_ACP_OFFSET_FREQUENCY 7344138
#define P_ACP_OFFSET_BW 7344142
#define P_ACP_CARRIER_BW 7344133
#define P_CHP_BW 7352322
#define P_SEM_CARRIER_BW 7372805
#define P_SEM_NUMBER_OF_OFFSETS 7372811
#define P_SEM_OFFSET_START 7372820
#define P_SEM_OFFSET_STOP 7372821
#define P_PVT_NUMBER_OF_SEGMENTS 7368716
#define P_SLOTPOWER_LENGTH 7376898

/* ------------------------------------------------------------------ helpers */

static double dbm(double mw) { return mw > 1e-20 ? 10.0 * log10(mw) : FLOOR_DBM; }
static double db_ratio(double num, double den)
{
    return (num > 0 && den > 0) ? 10.0 * log10(num / den) : FLOOR_DBM;
}
static double cde_db(double spread_percent)
{
    double r = spread_percent / 100.0;
    return r > 1e-10 ? 20.0 * log10(r) : FLOOR_DBM;
}
#define SET(p, v) do { if (p) *(p) = (v); } while (0)

static int32 count_of(stub_signal *sig, int32 id, int32 dflt)
{
    int32 v = stub_get_i32(sig, "", id, dflt);
    return v < 0 ? 0 : (v > MAX_COUNT ? MAX_COUNT : v);
}
static int32 index_of(const char *rest, const char *prefix)
{
    int32 i = stub_index(rest, prefix);
    return i < 0 ? 0 : i;
}
static int32 channels(stub_signal *sig) { return count_of(sig, P_NUMBER_OF_CHANNELS, 1); }
static double channel_share_db(stub_signal *sig)
{
    int32 n = channels(sig);
    return n > 1 ? 10.0 * log10(n) : 0.0;
}

typedef struct {
    int n;                   /* bins */
    double f0, df, fc;       /* start, step, centre */
    double *mw;
    float *dbm;
} spectrum;

/* Everything a fetch needs: the record and its statistics, computed once. */
typedef struct {
    stub_session *session;
    stub_selector sel;
    stub_record *rec;
    int n;
    double x0, dx;
    /* IQ statistics */
    double mean_mw, mean_dbm, peak_dbm, min_dbm;
    double mean_mag, evm_rms, evm_peak, rho;
    double mean_step, phase_rms, freq_err;
    double origin_offset, gain_imbalance, quad_error;
    spectrum sp;
} ctx;

static double sample_power(const float *d, int k)
{
    return (double)d[2 * k] * d[2 * k] + (double)d[2 * k + 1] * d[2 * k + 1];
}
static double phase_step(const float *d, int k) /* arg(s_k conj(s_(k-1))), k >= 1 */
{
    double i1 = d[2 * k], q1 = d[2 * k + 1], i0 = d[2 * k - 2], q0 = d[2 * k - 1];
    return atan2(q1 * i0 - i1 * q0, i1 * i0 + q1 * q0);
}

static void iq_stats(ctx *c)
{
    const float *d = c->rec->data;
    int n = c->n, k;
    double sp = 0, smag = 0, si = 0, sq = 0, pk = 0, mn = 0, se2 = 0, emax = 0;
    double vi = 0, vq = 0, ciq = 0, mi, mq, sd = 0, sd2 = 0;
    c->mean_mw = 0; c->mean_dbm = c->peak_dbm = c->min_dbm = FLOOR_DBM;
    c->mean_mag = c->evm_rms = c->evm_peak = 0; c->rho = 1;
    c->mean_step = c->phase_rms = c->freq_err = 0;
    c->origin_offset = FLOOR_DBM; c->gain_imbalance = c->quad_error = 0;
    if (n <= 0 || !d) return;
    for (k = 0; k < n; k++) {
        double p = sample_power(d, k);
        sp += p; smag += sqrt(p); si += d[2 * k]; sq += d[2 * k + 1];
        if (k == 0 || p > pk) pk = p;
        if (k == 0 || p < mn) mn = p;
    }
    c->mean_mw = sp / n; c->mean_mag = smag / n;
    c->mean_dbm = dbm(c->mean_mw); c->peak_dbm = dbm(pk); c->min_dbm = dbm(mn);
    mi = si / n; mq = sq / n;
    for (k = 0; k < n; k++) {
        double a = d[2 * k] - mi, b = d[2 * k + 1] - mq;
        vi += a * a; vq += b * b; ciq += a * b;
        if (c->mean_mag > 0) {
            double e = (sqrt(sample_power(d, k)) - c->mean_mag) / c->mean_mag;
            se2 += e * e;
            if (fabs(e) > emax) emax = fabs(e);
        }
    }
    vi /= n; vq /= n; ciq /= n;
    c->evm_rms = 100.0 * sqrt(se2 / n);
    c->evm_peak = 100.0 * emax;
    c->rho = 1.0 / (1.0 + (c->evm_rms / 100.0) * (c->evm_rms / 100.0));
    c->origin_offset = db_ratio(mi * mi + mq * mq, c->mean_mw);
    if (vi > 1e-12 * c->mean_mw && vq > 1e-12 * c->mean_mw) {
        double r = ciq / sqrt(vi * vq);
        c->gain_imbalance = 10.0 * log10(vi / vq);
        c->quad_error = asin(r > 1 ? 1 : (r < -1 ? -1 : r)) * 180.0 / PI;
    }
    if (n >= 2) {
        for (k = 1; k < n; k++) sd += phase_step(d, k);
        c->mean_step = sd / (n - 1);
        for (k = 1; k < n; k++) {
            double e = phase_step(d, k) - c->mean_step;
            sd2 += e * e;
        }
        c->phase_rms = sqrt(sd2 / (n - 1)) * 180.0 / PI;
        c->freq_err = c->dx > 0 ? c->mean_step / (2.0 * PI * c->dx) : 0;
    }
}

/* Resolves the selector and its record; need_iq: a spectrum record is an error for this measurement. */
static int32 open_ctx(niRFmxInstrHandle handle, const char *selector, float64 timeout, ctx *c,
                      const char *measurement, int need_iq)
{
    int32 st;
    (void)timeout;
    memset(c, 0, sizeof *c);
    st = stub_resolve_record(handle, selector, &c->session, &c->sel, &c->rec);
    if (st < 0) return st;
    if (!c->rec) return stub_error(c->session, STUB_ERROR_NO_RECORD, "No record to fetch %s results from.", measurement);
    c->n = c->rec->n > 0 ? c->rec->n : 0;
    c->x0 = c->rec->x0;
    c->dx = c->rec->dx;
    if (c->rec->kind == STUB_RECORD_SPECTRUM) {
        if (need_iq)
            return stub_error(c->session, STUB_ERROR_WRONG_RECORD,
                              "The %s measurement needs an IQ record, but the record is a spectrum.", measurement);
    } else {
        iq_stats(c);
    }
    return st;
}

static void close_ctx(ctx *c)
{
    free(c->sp.mw);
    free(c->sp.dbm);
    c->sp.mw = NULL;
    c->sp.dbm = NULL;
}

/* Builds c->sp from the record (DFT for IQ, as it is for a spectrum record). */
static int32 make_spectrum(ctx *c)
{
    spectrum *s = &c->sp;
    int N, m;
    const float *d = c->rec->data;
    if (c->rec->kind == STUB_RECORD_SPECTRUM) {
        N = c->n;
        s->f0 = c->x0; s->df = c->dx;
        s->fc = stub_get_f64(c->sel.signal, "", P_CENTER_FREQUENCY, c->x0 + (N / 2) * c->dx);
    } else {
        N = c->n < MAX_DFT ? c->n : MAX_DFT;
        s->fc = stub_get_f64(c->sel.signal, "", P_CENTER_FREQUENCY, 0);
        s->df = (c->dx > 0 && N > 0) ? 1.0 / (c->dx * N) : 0;
        s->f0 = s->fc - (N / 2) * s->df;
    }
    s->n = N;
    s->mw = (double *)calloc(N > 0 ? N : 1, sizeof(double));
    s->dbm = (float *)calloc(N > 0 ? N : 1, sizeof(float));
    if (!s->mw || !s->dbm) {
        close_ctx(c);
        return stub_error(c->session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory computing the spectrum.");
    }
    if (c->rec->kind == STUB_RECORD_SPECTRUM) {
        for (m = 0; m < N; m++) {
            s->dbm[m] = d[m];
            s->mw[m] = pow(10.0, d[m] / 10.0);
        }
        return 0;
    } else {
        double *tc = (double *)malloc(sizeof(double) * (N > 0 ? N : 1)), *ts = (double *)malloc(sizeof(double) * (N > 0 ? N : 1));
        double total = 0;
        int j, k;
        if (!tc || !ts) {
            free(tc); free(ts); close_ctx(c);
            return stub_error(c->session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory computing the spectrum.");
        }
        for (j = 0; j < N; j++) { tc[j] = cos(2 * PI * j / N); ts[j] = sin(2 * PI * j / N); }
        for (j = 0; j < N; j++) {          /* X_j, stored at its shifted position */
            double re = 0, im = 0;
            int idx = 0;
            for (k = 0; k < N; k++) {      /* s_k e^{-i 2 pi jk/N} */
                double I = d[2 * k], Q = d[2 * k + 1];
                re += I * tc[idx] + Q * ts[idx];
                im += Q * tc[idx] - I * ts[idx];
                idx += j; if (idx >= N) idx -= N;
            }
            /* bin j has frequency index j (j < N - N/2) or j - N; shifted position = index + N/2 */
            m = j < N - N / 2 ? j + N / 2 : j - (N - N / 2);
            s->mw[m] = re * re + im * im;
            total += s->mw[m];
        }
        free(tc); free(ts);
        for (m = 0; m < N; m++) {
            s->mw[m] = total > 0 ? s->mw[m] * c->mean_mw / total : 0;
            s->dbm[m] = (float)dbm(s->mw[m]);
        }
        return 0;
    }
}

static int32 open_spectrum(niRFmxInstrHandle handle, const char *selector, float64 timeout, ctx *c, const char *measurement)
{
    int32 st = open_ctx(handle, selector, timeout, c, measurement, 0), e;
    if (st < 0) return st;
    e = make_spectrum(c);
    return e < 0 ? e : st;
}

static double bin_freq(const spectrum *s, int m) { return s->f0 + m * s->df; }

/* Power (mW) in [lo, hi]; peak bin (dBm) and its frequency when asked. Returns the number of bins. */
static int band(const spectrum *s, double lo, double hi, double *mw, double *peak, double *peak_f)
{
    double tol = 1e-9 * fabs(s->df), sum = 0, pk = FLOOR_DBM, pf = 0.5 * (lo + hi);
    int m, count = 0;
    for (m = 0; m < s->n; m++) {
        double f = bin_freq(s, m);
        if (f >= lo - tol && f <= hi + tol) {
            sum += s->mw[m];
            if (count == 0 || s->dbm[m] > pk) { pk = s->dbm[m]; pf = f; }
            count++;
        }
    }
    SET(mw, sum); SET(peak, pk); SET(peak_f, pf);
    return count;
}

static double carrier_dbm(const ctx *c, int32 bw_id)
{
    double bw = stub_get_f64(c->sel.signal, "", bw_id, CARRIER_BW), mw;
    band(&c->sp, c->sp.fc - bw / 2, c->sp.fc + bw / 2, &mw, NULL, NULL);
    return dbm(mw);
}

/* ------------------------------------------------------------------ per-measurement computations */

typedef struct { double lower_abs, upper_abs, lower_rel, upper_rel; } acp_offset;

static acp_offset acp_compute(const ctx *c, int32 i, double carrier)
{
    char rest[32];
    double fo, bw, lo, up;
    acp_offset r;
    snprintf(rest, sizeof rest, "offset%d", (int)i);
    fo = stub_get_f64(c->sel.signal, rest, P_ACP_OFFSET_FREQUENCY, (i + 1) * OFFSET_SPACING);
    bw = stub_get_f64(c->sel.signal, rest, P_ACP_OFFSET_BW, OFFSET_BW);
    band(&c->sp, c->sp.fc - fo - bw / 2, c->sp.fc - fo + bw / 2, &lo, NULL, NULL);
    band(&c->sp, c->sp.fc + fo - bw / 2, c->sp.fc + fo + bw / 2, &up, NULL, NULL);
    r.lower_abs = dbm(lo); r.upper_abs = dbm(up);
    r.lower_rel = r.lower_abs - carrier; r.upper_rel = r.upper_abs - carrier;
    return r;
}

typedef struct { double occupied, abs_power, start, stop; } obw_result;

static obw_result obw_compute(const ctx *c)
{
    const spectrum *s = &c->sp;
    double total = 0, cum = 0;
    int m, lo = -1, hi = -1;
    obw_result r;
    for (m = 0; m < s->n; m++) total += s->mw[m];
    r.abs_power = dbm(total);
    if (total <= 0) { r.occupied = 0; r.start = r.stop = s->fc; return r; }
    for (m = 0; m < s->n; m++) {
        cum += s->mw[m];
        if (lo < 0 && cum >= 0.005 * total) lo = m;
        if (hi < 0 && cum >= 0.995 * total) hi = m;
    }
    if (lo < 0) lo = 0;
    if (hi < 0) hi = s->n - 1;
    r.start = bin_freq(s, lo) - s->df / 2;
    r.stop = bin_freq(s, hi) + s->df / 2;
    r.occupied = r.stop - r.start;
    return r;
}

typedef struct {
    double abs_integrated, rel_integrated, abs_peak, peak_freq, rel_peak;
    int32 status;
    double margin, margin_freq, margin_abs, margin_rel;
} sem_offset;

static int32 sem_offsets(const ctx *c) { return count_of(c->sel.signal, P_SEM_NUMBER_OF_OFFSETS, 2); }

static sem_offset sem_compute(const ctx *c, int32 i, int upper, double carrier)
{
    char rest[32];
    double start, stop, mw, pk, pf, lo, hi;
    sem_offset r;
    snprintf(rest, sizeof rest, "offset%d", (int)i);
    start = stub_get_f64(c->sel.signal, rest, P_SEM_OFFSET_START, 0);
    stop = stub_get_f64(c->sel.signal, rest, P_SEM_OFFSET_STOP, 0);
    if (stop <= start) { start = CARRIER_BW / 2 + i * OFFSET_SPACING; stop = start + OFFSET_SPACING; }
    lo = upper ? c->sp.fc + start : c->sp.fc - stop;
    hi = upper ? c->sp.fc + stop : c->sp.fc - start;
    band(&c->sp, lo, hi, &mw, &pk, &pf);
    r.abs_integrated = dbm(mw);
    r.rel_integrated = r.abs_integrated - carrier;
    r.abs_peak = pk; r.peak_freq = pf; r.rel_peak = pk - carrier;
    r.margin = carrier + SEM_REL_LIMIT - pk;
    r.margin_freq = pf; r.margin_abs = pk; r.margin_rel = pk - carrier;
    r.status = r.margin >= 0 ? 1 : 0;
    return r;
}

static int32 sem_status(const ctx *c, double carrier)
{
    int32 i, n = sem_offsets(c);
    for (i = 0; i < n; i++)
        if (!sem_compute(c, i, 0, carrier).status || !sem_compute(c, i, 1, carrier).status) return 0;
    return 1;
}

typedef struct {
    double on_dbm, off_dbm, max_dbm, min_dbm, burst_width, limit;
    int32 status;
    double seg_mean, seg_max, seg_min, seg_margin, seg_margin_time;
    int32 seg_status;
} pvt_result;

static pvt_result pvt_compute(const ctx *c)
{
    const float *d = c->rec->data;
    double thr = c->peak_dbm + PVT_REL_THRESHOLD, on = 0, off = 0, smax = 0, smin = 0;
    int k, n_on = 0, n_off = 0, kmax = 0;
    pvt_result r;
    for (k = 0; k < c->n; k++) {
        double p = sample_power(d, k);
        if (dbm(p) >= thr) {
            if (n_on == 0 || p > smax) { smax = p; kmax = k; }
            if (n_on == 0 || p < smin) smin = p;
            on += p; n_on++;
        } else {
            off += p; n_off++;
        }
    }
    r.on_dbm = n_on ? dbm(on / n_on) : FLOOR_DBM;
    r.off_dbm = n_off ? dbm(off / n_off) : FLOOR_DBM;
    r.max_dbm = c->peak_dbm; r.min_dbm = c->min_dbm;
    r.burst_width = n_on * c->dx;
    r.status = r.off_dbm <= PVT_OFF_LIMIT ? 1 : 0;
    r.limit = r.on_dbm + PVT_LIMIT_ABOVE_ON;
    r.seg_mean = r.on_dbm;
    r.seg_max = n_on ? dbm(smax) : FLOOR_DBM;
    r.seg_min = n_on ? dbm(smin) : FLOOR_DBM;
    r.seg_margin = r.limit - r.seg_max;
    r.seg_margin_time = c->x0 + kmax * c->dx;
    r.seg_status = r.seg_margin >= 0 ? 1 : 0;
    return r;
}

/* Slot powers and deltas (caller frees *power; delta follows it in the same block). */
static int32 slot_powers(ctx *c, double **power, double **delta, int32 *count)
{
    int32 len = stub_get_i32(c->sel.signal, "", P_SLOTPOWER_LENGTH, 0), n, i;
    double *buf;
    if (len > 0) n = len > MAX_COUNT / SLOTS_PER_SUBFRAME ? MAX_COUNT : len * SLOTS_PER_SUBFRAME;
    else {
        double slots = c->dx > 0 ? floor(c->n * c->dx / SLOT_LENGTH + 1e-9) : 1;
        n = slots < 1 ? 1 : (slots > MAX_COUNT ? MAX_COUNT : (int32)slots);
    }
    buf = (double *)calloc(2 * (size_t)n, sizeof(double));
    if (!buf) return stub_error(c->session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory computing slot powers.");
    for (i = 0; i < n; i++) {
        long k0, k1, k;
        double sum = 0;
        if (c->dx > 0) {
            k0 = (long)ceil(i * SLOT_LENGTH / c->dx - 1e-9);
            k1 = (long)ceil((i + 1) * SLOT_LENGTH / c->dx - 1e-9);
        } else {
            k0 = 0; k1 = i == 0 ? c->n : 0;
        }
        if (k1 > c->n) k1 = c->n;
        for (k = k0; k < k1; k++) sum += sample_power(c->rec->data, (int)k);
        buf[i] = k1 > k0 ? dbm(sum / (k1 - k0)) : FLOOR_DBM;
        buf[n + i] = i == 0 ? 0 : buf[i] - buf[i - 1];
    }
    *power = buf; *delta = buf + n; *count = n;
    return 0;
}

/* Per-sample traces. */
enum trace_kind { TRACE_EVM, TRACE_MAGNITUDE, TRACE_PHASE, TRACE_POWER };

static int32 out_trace(ctx *c, int kind, float32 *out, int32 arraySize, int32 *actual)
{
    const float *d = c->rec->data;
    float *v = (float *)malloc(sizeof(float) * (c->n > 0 ? c->n : 1));
    int k;
    int32 st;
    if (!v) return stub_error(c->session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory computing a trace.");
    for (k = 0; k < c->n; k++) {
        double p = sample_power(d, k), e = c->mean_mag > 0 ? 100.0 * (sqrt(p) - c->mean_mag) / c->mean_mag : 0;
        switch (kind) {
        case TRACE_EVM: v[k] = (float)fabs(e); break;
        case TRACE_MAGNITUDE: v[k] = (float)e; break;
        case TRACE_PHASE: v[k] = k == 0 ? 0.0f : (float)((phase_step(d, k) - c->mean_step) * 180.0 / PI); break;
        default: v[k] = (float)dbm(p); break;
        }
    }
    st = stub_out_f32(out, arraySize, v, c->n, actual);
    free(v);
    return st;
}

static int32 out_const_f32(ctx *c, float32 *out, int32 arraySize, double value, int32 n, int32 *actual)
{
    float *v = (float *)malloc(sizeof(float) * (n > 0 ? n : 1));
    int32 i, st;
    if (!v) return stub_error(c->session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory.");
    for (i = 0; i < n; i++) v[i] = (float)value;
    st = stub_out_f32(out, arraySize, v, n, actual);
    free(v);
    return st;
}

static int32 out_samples(ctx *c, RFmxTDSCDMAMXComplexSingle *out, int32 arraySize, int32 *actual)
{
    int32 i, n = c->n;
    SET(actual, n);
    if (out && arraySize > 0)
        for (i = 0; i < n && i < arraySize; i++) {
            out[i].real = c->rec->data[2 * i];
            out[i].imaginary = c->rec->data[2 * i + 1];
        }
    return 0;
}

/* Spectrum output, optionally offset by a constant (relative traces). */
static int32 out_spectrum(ctx *c, float64 *x0, float64 *dx, float32 *out, int32 arraySize, int32 *actual, double minus)
{
    int32 i, st;
    float *v;
    SET(x0, c->sp.f0);
    SET(dx, c->sp.df);
    if (minus == 0) return stub_out_f32(out, arraySize, c->sp.dbm, c->sp.n, actual);
    v = (float *)malloc(sizeof(float) * (c->sp.n > 0 ? c->sp.n : 1));
    if (!v) return stub_error(c->session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory.");
    for (i = 0; i < c->sp.n; i++) v[i] = (float)(c->sp.dbm[i] - minus);
    st = stub_out_f32(out, arraySize, v, c->sp.n, actual);
    free(v);
    return st;
}

/* ------------------------------------------------------------------ export helpers */

#define API STUB_API int32 STUB_CALL
#define ARGS niRFmxInstrHandle instrumentHandle, const char *selectorString, float64 timeout
#define OPEN_IQ(name) \
    STUB_LOCKED; ctx c; int32 status = open_ctx(instrumentHandle, selectorString, timeout, &c, name, 1); \
    if (status < 0) return status
#define OPEN_SPECTRUM(name) \
    STUB_LOCKED; ctx c; int32 status = open_spectrum(instrumentHandle, selectorString, timeout, &c, name); \
    if (status < 0) return status
#define DONE(st) do { int32 r_ = (st); close_ctx(&c); return r_ < 0 ? r_ : status; } while (0)

/* A trace of one of the per-sample kinds, with the record's x0 and dx. */
#define TIME_TRACE(fn, name, kind) \
    API fn(ARGS, float64 *x0, float64 *dx, float32 *y, int32 arraySize, int32 *actualArraySize) \
    { OPEN_IQ(name); SET(x0, c.x0); SET(dx, c.dx); DONE(out_trace(&c, kind, y, arraySize, actualArraySize)); }
/* The same per-sample values without timing (CDA symbol traces). */
#define PLAIN_TRACE(fn, name, kind) \
    API fn(ARGS, float32 *y, int32 arraySize, int32 *actualArraySize) \
    { OPEN_IQ(name); DONE(out_trace(&c, kind, y, arraySize, actualArraySize)); }
/* One value per configured channel. */
#define CHANNEL_TRACE(fn, name, value) \
    API fn(ARGS, float32 *y, int32 arraySize, int32 *actualArraySize) \
    { OPEN_IQ(name); DONE(out_const_f32(&c, y, arraySize, (value), channels(c.sel.signal), actualArraySize)); }
/* EVM-style scalar results. */
#define EVM_FETCH(fn, name) \
    API fn(ARGS, float64 *rmsEvm, float64 *peakEvm, float64 *rho, float64 *rmsMagnitudeError, float64 *rmsPhaseError) \
    { OPEN_IQ(name); SET(rmsEvm, c.evm_rms); SET(peakEvm, c.evm_peak); SET(rho, c.rho); \
      SET(rmsMagnitudeError, c.evm_rms); SET(rmsPhaseError, c.phase_rms); DONE(0); }
#define CDE_FETCH(fn, name) \
    API fn(ARGS, float64 *maximumPeakCde, int32 *spreadingFactor, int32 *code) \
    { OPEN_IQ(name); SET(maximumPeakCde, cde_db(c.evm_peak)); SET(spreadingFactor, SPREADING_FACTOR); SET(code, 0); DONE(0); }

/* ------------------------------------------------------------------ ModAcc */

API RFmxTDSCDMA_ModAccFetchCompositeEVM(ARGS, float64 *RMSCompositeEvm, float64 *peakCompositeEvm, float64 *compositeRho,
                                         float64 *frequencyError, float64 *chipRateError,
                                         float64 *RMSCompositeMagnitudeError, float64 *RMSCompositePhaseError)
{
    OPEN_IQ("ModAcc");
    SET(RMSCompositeEvm, c.evm_rms); SET(peakCompositeEvm, c.evm_peak); SET(compositeRho, c.rho);
    SET(frequencyError, c.freq_err); SET(chipRateError, 0.0);
    SET(RMSCompositeMagnitudeError, c.evm_rms); SET(RMSCompositePhaseError, c.phase_rms);
    DONE(0);
}

EVM_FETCH(RFmxTDSCDMA_ModAccFetchDataEVM, "ModAcc")
EVM_FETCH(RFmxTDSCDMA_ModAccFetchMidambleEVM, "ModAcc")
EVM_FETCH(RFmxTDSCDMA_ModAccFetchPilotEVM, "ModAcc")
CDE_FETCH(RFmxTDSCDMA_ModAccFetchDataCDE, "ModAcc")
CDE_FETCH(RFmxTDSCDMA_ModAccFetchDataRCDE, "ModAcc")

API RFmxTDSCDMA_ModAccFetchDataActiveCDE(ARGS, float64 *maximumPeakDataActiveCde, int32 *peakDataActiveCdeSpreadingFactor,
                                          int32 *peakDataActiveCdeCode, int32 *peakDataActiveCdeNumberOfChannels)
{
    OPEN_IQ("ModAcc");
    SET(maximumPeakDataActiveCde, cde_db(c.evm_peak));
    SET(peakDataActiveCdeSpreadingFactor, SPREADING_FACTOR);
    SET(peakDataActiveCdeCode, 0);
    SET(peakDataActiveCdeNumberOfChannels, channels(c.sel.signal));
    DONE(0);
}

API RFmxTDSCDMA_ModAccFetchIQImpairments(ARGS, float64 *iQOriginOffset, float64 *iQGainImbalance, float64 *iQQuadratureError)
{
    OPEN_IQ("ModAcc");
    SET(iQOriginOffset, c.origin_offset); SET(iQGainImbalance, c.gain_imbalance); SET(iQQuadratureError, c.quad_error);
    DONE(0);
}

API RFmxTDSCDMA_ModAccFetchMidambleAndDataPower(ARGS, float64 *midamblePower, float64 *dataField1Power, float64 *dataField2Power)
{
    OPEN_IQ("ModAcc");
    SET(midamblePower, c.mean_dbm); SET(dataField1Power, c.mean_dbm); SET(dataField2Power, c.mean_dbm);
    DONE(0);
}

API RFmxTDSCDMA_ModAccFetchNumberOfDetectedChannels(ARGS, int32 *numberOfDetectedChannels)
{
    OPEN_IQ("ModAcc");
    SET(numberOfDetectedChannels, channels(c.sel.signal));
    DONE(0);
}

/* Detected channel i: echoes the configured channel i (see the header). */
static void detected_channel(stub_signal *sig, int32 i, int32 *slot, int32 *sf, int32 *mod, int32 *code)
{
    char rest[32];
    snprintf(rest, sizeof rest, "channel%d", (int)i);
    SET(slot, stub_get_i32(sig, rest, P_SLOT_INDEX, 0));
    SET(sf, SPREADING_FACTOR);
    SET(mod, stub_get_i32(sig, rest, P_MODULATION_TYPE, 0));
    SET(code, stub_get_i32(sig, rest, P_CHANNELIZATION_CODE, i));
}

API RFmxTDSCDMA_ModAccFetchDetectedChannel(ARGS, int32 *detectedSlotIndex, int32 *detectedSpreadingFactor,
                                            int32 *detectedModulationType, int32 *detectedChannelizationCode)
{
    OPEN_IQ("ModAcc");
    detected_channel(c.sel.signal, index_of(c.sel.rest, "channel"), detectedSlotIndex, detectedSpreadingFactor,
                     detectedModulationType, detectedChannelizationCode);
    DONE(0);
}

API RFmxTDSCDMA_ModAccFetchDetectedChannelArray(ARGS, int32 *detectedSlotIndex, int32 *detectedSpreadingFactor,
                                                 int32 *detectedModulationType, int32 *detectedChannelizationCode,
                                                 int32 arraySize, int32 *actualArraySize)
{
    int32 n, i, *v;
    OPEN_IQ("ModAcc");
    n = channels(c.sel.signal);
    v = (int32 *)calloc(4 * (size_t)(n > 0 ? n : 1), sizeof(int32));
    if (!v) DONE(stub_error(c.session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory."));
    for (i = 0; i < n; i++) detected_channel(c.sel.signal, i, v + i, v + n + i, v + 2 * n + i, v + 3 * n + i);
    stub_out_i32(detectedSlotIndex, arraySize, v, n, actualArraySize);
    stub_out_i32(detectedSpreadingFactor, arraySize, v + n, n, actualArraySize);
    stub_out_i32(detectedModulationType, arraySize, v + 2 * n, n, actualArraySize);
    stub_out_i32(detectedChannelizationCode, arraySize, v + 3 * n, n, actualArraySize);
    free(v);
    DONE(0);
}

TIME_TRACE(RFmxTDSCDMA_ModAccFetchEVMTrace, "ModAcc", TRACE_EVM)
TIME_TRACE(RFmxTDSCDMA_ModAccFetchMagnitudeErrorTrace, "ModAcc", TRACE_MAGNITUDE)
TIME_TRACE(RFmxTDSCDMA_ModAccFetchPhaseErrorTrace, "ModAcc", TRACE_PHASE)
TIME_TRACE(RFmxTDSCDMA_ModAccFetchMaximumEVMTrace, "ModAcc", TRACE_EVM)
TIME_TRACE(RFmxTDSCDMA_ModAccFetchMaximumMagnitudeErrorTrace, "ModAcc", TRACE_MAGNITUDE)
TIME_TRACE(RFmxTDSCDMA_ModAccFetchMaximumPhaseErrorTrace, "ModAcc", TRACE_PHASE)
CHANNEL_TRACE(RFmxTDSCDMA_ModAccFetchCodeDomainErrorTrace, "ModAcc", cde_db(c.evm_rms))
CHANNEL_TRACE(RFmxTDSCDMA_ModAccFetchMaximumCodeDomainErrorTrace, "ModAcc", cde_db(c.evm_rms))

API RFmxTDSCDMA_ModAccFetchConstellationTrace(ARGS, RFmxTDSCDMAMXComplexSingle *recoveredWaveform, int32 arraySize,
                                               int32 *actualArraySize)
{
    OPEN_IQ("ModAcc");
    DONE(out_samples(&c, recoveredWaveform, arraySize, actualArraySize));
}

/* ------------------------------------------------------------------ CDA */

API RFmxTDSCDMA_CDAFetchSymbolEVM(ARGS, float64 *meanRmsSymbolEvm, float64 *maximumPeakSymbolEvm, float64 *frequencyError,
                                   float64 *chipRateError, float64 *meanRmsSymbolMagnitudeError,
                                   float64 *meanRmsSymbolPhaseError, float64 *meanSymbolPower)
{
    OPEN_IQ("CDA");
    SET(meanRmsSymbolEvm, c.evm_rms); SET(maximumPeakSymbolEvm, c.evm_peak); SET(frequencyError, c.freq_err);
    SET(chipRateError, 0.0); SET(meanRmsSymbolMagnitudeError, c.evm_rms); SET(meanRmsSymbolPhaseError, c.phase_rms);
    SET(meanSymbolPower, c.mean_dbm);
    DONE(0);
}

API RFmxTDSCDMA_CDAFetchIQImpairments(ARGS, float64 *iqOriginOffset, float64 *iqGainImbalance, float64 *iqQuadratureError)
{
    OPEN_IQ("CDA");
    SET(iqOriginOffset, c.origin_offset); SET(iqGainImbalance, c.gain_imbalance); SET(iqQuadratureError, c.quad_error);
    DONE(0);
}

API RFmxTDSCDMA_CDAFetchCodeDomainPower(ARGS, float64 *meanTotalPower, float64 *meanTotalActivePower, float64 *meanActivePower,
                                         float64 *maximumPeakActivePower, float64 *meanInactivePower,
                                         float64 *maximumPeakInactivePower)
{
    OPEN_IQ("CDA");
    SET(meanTotalPower, c.mean_dbm); SET(meanTotalActivePower, c.mean_dbm);
    SET(meanActivePower, c.mean_dbm - channel_share_db(c.sel.signal));
    SET(maximumPeakActivePower, c.mean_dbm - channel_share_db(c.sel.signal));
    SET(meanInactivePower, FLOOR_DBM); SET(maximumPeakInactivePower, FLOOR_DBM);
    DONE(0);
}

PLAIN_TRACE(RFmxTDSCDMA_CDAFetchMeanSymbolEVMTrace, "CDA", TRACE_EVM)
PLAIN_TRACE(RFmxTDSCDMA_CDAFetchMeanSymbolMagnitudeErrorTrace, "CDA", TRACE_MAGNITUDE)
PLAIN_TRACE(RFmxTDSCDMA_CDAFetchMeanSymbolPhaseErrorTrace, "CDA", TRACE_PHASE)
PLAIN_TRACE(RFmxTDSCDMA_CDAFetchMaximumSymbolEVMTrace, "CDA", TRACE_EVM)
PLAIN_TRACE(RFmxTDSCDMA_CDAFetchMaximumSymbolMagnitudeErrorTrace, "CDA", TRACE_MAGNITUDE)
PLAIN_TRACE(RFmxTDSCDMA_CDAFetchMaximumSymbolPhaseErrorTrace, "CDA", TRACE_PHASE)
CHANNEL_TRACE(RFmxTDSCDMA_CDAFetchMeanCodeDomainPowerTrace, "CDA", c.mean_dbm - channel_share_db(c.sel.signal))
CHANNEL_TRACE(RFmxTDSCDMA_CDAFetchMaximumCodeDomainPowerTrace, "CDA", c.mean_dbm - channel_share_db(c.sel.signal))

API RFmxTDSCDMA_CDAFetchSymbolConstellationTrace(ARGS, RFmxTDSCDMAMXComplexSingle *symbolConstellation, int32 arraySize,
                                                  int32 *actualArraySize)
{
    OPEN_IQ("CDA");
    DONE(out_samples(&c, symbolConstellation, arraySize, actualArraySize));
}

/* ------------------------------------------------------------------ PVT */

static int32 pvt_segments(const ctx *c) { return count_of(c->sel.signal, P_PVT_NUMBER_OF_SEGMENTS, 1); }

API RFmxTDSCDMA_PVTFetchMeasurementStatus(ARGS, int32 *measurementStatusTemp)
{
    OPEN_IQ("PVT");
    SET(measurementStatusTemp, pvt_compute(&c).status);
    DONE(0);
}

API RFmxTDSCDMA_PVTFetchPowers(ARGS, float64 *meanAbsoluteOnPower, float64 *meanAbsoluteOffPower)
{
    pvt_result r;
    OPEN_IQ("PVT");
    r = pvt_compute(&c);
    SET(meanAbsoluteOnPower, r.on_dbm); SET(meanAbsoluteOffPower, r.off_dbm);
    DONE(0);
}

API RFmxTDSCDMA_PVTFetchSegmentMeasurement(ARGS, int32 *segmentStatusTemp, float64 *segmentMargin, float64 *segmentMarginTime,
                                            float64 *segmentMeanAbsolutePower, float64 *segmentMaximumAbsolutePower,
                                            float64 *segmentMinimumAbsolutePower)
{
    pvt_result r;
    OPEN_IQ("PVT");
    r = pvt_compute(&c);
    SET(segmentStatusTemp, r.seg_status); SET(segmentMargin, r.seg_margin); SET(segmentMarginTime, r.seg_margin_time);
    SET(segmentMeanAbsolutePower, r.seg_mean); SET(segmentMaximumAbsolutePower, r.seg_max);
    SET(segmentMinimumAbsolutePower, r.seg_min);
    DONE(0);
}

API RFmxTDSCDMA_PVTFetchSegmentMeasurementArray(ARGS, int32 *segmentStatusTemp, float64 *segmentMargin,
                                                 float64 *segmentMarginTime, float64 *segmentMeanAbsolutePower,
                                                 float64 *segmentMaximumAbsolutePower, float64 *segmentMinimumAbsolutePower,
                                                 int32 arraySize, int32 *actualArraySize)
{
    pvt_result r;
    int32 n, i, *st;
    double *v;
    OPEN_IQ("PVT");
    r = pvt_compute(&c);
    n = pvt_segments(&c);
    st = (int32 *)calloc(n > 0 ? n : 1, sizeof(int32));
    v = (double *)calloc(5 * (size_t)(n > 0 ? n : 1), sizeof(double));
    if (!st || !v) { free(st); free(v); DONE(stub_error(c.session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory.")); }
    for (i = 0; i < n; i++) {
        st[i] = r.seg_status; v[i] = r.seg_margin; v[n + i] = r.seg_margin_time;
        v[2 * n + i] = r.seg_mean; v[3 * n + i] = r.seg_max; v[4 * n + i] = r.seg_min;
    }
    stub_out_i32(segmentStatusTemp, arraySize, st, n, actualArraySize);
    stub_out_f64(segmentMargin, arraySize, v, n, actualArraySize);
    stub_out_f64(segmentMarginTime, arraySize, v + n, n, actualArraySize);
    stub_out_f64(segmentMeanAbsolutePower, arraySize, v + 2 * n, n, actualArraySize);
    stub_out_f64(segmentMaximumAbsolutePower, arraySize, v + 3 * n, n, actualArraySize);
    stub_out_f64(segmentMinimumAbsolutePower, arraySize, v + 4 * n, n, actualArraySize);
    free(st); free(v);
    DONE(0);
}

API RFmxTDSCDMA_PVTFetchSignalPowerTrace(ARGS, float64 *x0, float64 *dx, float32 *signalPower, float32 *absoluteLimit,
                                          int32 arraySize, int32 *actualArraySize)
{
    int32 st;
    OPEN_IQ("PVT");
    SET(x0, c.x0); SET(dx, c.dx);
    st = out_trace(&c, TRACE_POWER, signalPower, arraySize, actualArraySize);
    if (st >= 0) st = out_const_f32(&c, absoluteLimit, arraySize, pvt_compute(&c).limit, c.n, actualArraySize);
    DONE(st);
}

/* ------------------------------------------------------------------ SlotPower */

API RFmxTDSCDMA_SlotPowerFetchPowers(ARGS, float64 *slotPower, float64 *slotPowerDelta, int32 arraySize, int32 *actualArraySize)
{
    double *p = NULL, *d = NULL;
    int32 n = 0, st;
    OPEN_IQ("SlotPower");
    st = slot_powers(&c, &p, &d, &n);
    if (st < 0) DONE(st);
    stub_out_f64(slotPower, arraySize, p, n, actualArraySize);
    stub_out_f64(slotPowerDelta, arraySize, d, n, actualArraySize);
    free(p);
    DONE(0);
}

/* ------------------------------------------------------------------ ACP */

static int32 acp_offsets(const ctx *c) { return count_of(c->sel.signal, P_ACP_NUMBER_OF_OFFSETS, 2); }

API RFmxTDSCDMA_ACPFetchCarrierAbsolutePower(ARGS, float64 *carrierAbsolutePower)
{
    OPEN_SPECTRUM("ACP");
    SET(carrierAbsolutePower, carrier_dbm(&c, P_ACP_CARRIER_BW));
    DONE(0);
}

API RFmxTDSCDMA_ACPFetchOffsetMeasurement(ARGS, float64 *lowerRelativePower, float64 *upperRelativePower,
                                           float64 *lowerAbsolutePower, float64 *upperAbsolutePower)
{
    acp_offset r;
    OPEN_SPECTRUM("ACP");
    r = acp_compute(&c, index_of(c.sel.rest, "offset"), carrier_dbm(&c, P_ACP_CARRIER_BW));
    SET(lowerRelativePower, r.lower_rel); SET(upperRelativePower, r.upper_rel);
    SET(lowerAbsolutePower, r.lower_abs); SET(upperAbsolutePower, r.upper_abs);
    DONE(0);
}

API RFmxTDSCDMA_ACPFetchOffsetMeasurementArray(ARGS, float64 *lowerRelativePower, float64 *upperRelativePower,
                                                float64 *lowerAbsolutePower, float64 *upperAbsolutePower,
                                                int32 arraySize, int32 *actualArraySize)
{
    int32 n, i;
    double carrier, *v;
    OPEN_SPECTRUM("ACP");
    n = acp_offsets(&c);
    carrier = carrier_dbm(&c, P_ACP_CARRIER_BW);
    v = (double *)calloc(4 * (size_t)(n > 0 ? n : 1), sizeof(double));
    if (!v) DONE(stub_error(c.session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory."));
    for (i = 0; i < n; i++) {
        acp_offset r = acp_compute(&c, i, carrier);
        v[i] = r.lower_rel; v[n + i] = r.upper_rel; v[2 * n + i] = r.lower_abs; v[3 * n + i] = r.upper_abs;
    }
    stub_out_f64(lowerRelativePower, arraySize, v, n, actualArraySize);
    stub_out_f64(upperRelativePower, arraySize, v + n, n, actualArraySize);
    stub_out_f64(lowerAbsolutePower, arraySize, v + 2 * n, n, actualArraySize);
    stub_out_f64(upperAbsolutePower, arraySize, v + 3 * n, n, actualArraySize);
    free(v);
    DONE(0);
}

API RFmxTDSCDMA_ACPFetchSpectrum(ARGS, float64 *x0, float64 *dx, float32 *spectrum, int32 arraySize, int32 *actualArraySize)
{
    OPEN_SPECTRUM("ACP");
    DONE(out_spectrum(&c, x0, dx, spectrum, arraySize, actualArraySize, 0));
}

API RFmxTDSCDMA_ACPFetchAbsolutePowersTrace(ARGS, int32 traceIndex, float64 *x0, float64 *dx, float32 *absolutePowersTrace,
                                             int32 arraySize, int32 *actualArraySize)
{
    OPEN_SPECTRUM("ACP");
    (void)traceIndex;
    DONE(out_spectrum(&c, x0, dx, absolutePowersTrace, arraySize, actualArraySize, 0));
}

API RFmxTDSCDMA_ACPFetchRelativePowersTrace(ARGS, int32 traceIndex, float64 *x0, float64 *dx, float32 *relativePowersTrace,
                                             int32 arraySize, int32 *actualArraySize)
{
    OPEN_SPECTRUM("ACP");
    (void)traceIndex;
    DONE(out_spectrum(&c, x0, dx, relativePowersTrace, arraySize, actualArraySize, carrier_dbm(&c, P_ACP_CARRIER_BW)));
}

/* ------------------------------------------------------------------ CHP */

API RFmxTDSCDMA_CHPFetchCarrierAbsolutePower(ARGS, float64 *carrierAbsolutePower)
{
    OPEN_SPECTRUM("CHP");
    SET(carrierAbsolutePower, carrier_dbm(&c, P_CHP_BW));
    DONE(0);
}

API RFmxTDSCDMA_CHPFetchSpectrum(ARGS, float64 *x0, float64 *dx, float32 *spectrum, int32 arraySize, int32 *actualArraySize)
{
    OPEN_SPECTRUM("CHP");
    DONE(out_spectrum(&c, x0, dx, spectrum, arraySize, actualArraySize, 0));
}

/* ------------------------------------------------------------------ OBW */

API RFmxTDSCDMA_OBWFetchMeasurement(ARGS, float64 *occupiedBandwidth, float64 *absolutePower, float64 *startFrequency,
                                     float64 *stopFrequency)
{
    obw_result r;
    OPEN_SPECTRUM("OBW");
    r = obw_compute(&c);
    SET(occupiedBandwidth, r.occupied); SET(absolutePower, r.abs_power);
    SET(startFrequency, r.start); SET(stopFrequency, r.stop);
    DONE(0);
}

API RFmxTDSCDMA_OBWFetchSpectrum(ARGS, float64 *x0, float64 *dx, float32 *spectrum, int32 arraySize, int32 *actualArraySize)
{
    OPEN_SPECTRUM("OBW");
    DONE(out_spectrum(&c, x0, dx, spectrum, arraySize, actualArraySize, 0));
}

/* ------------------------------------------------------------------ SEM */

API RFmxTDSCDMA_SEMFetchCarrierAbsoluteIntegratedPower(ARGS, float64 *carrierAbsoluteIntegratedPower)
{
    OPEN_SPECTRUM("SEM");
    SET(carrierAbsoluteIntegratedPower, carrier_dbm(&c, P_SEM_CARRIER_BW));
    DONE(0);
}

API RFmxTDSCDMA_SEMFetchMeasurementStatus(ARGS, int32 *measurementStatus)
{
    OPEN_SPECTRUM("SEM");
    SET(measurementStatus, sem_status(&c, carrier_dbm(&c, P_SEM_CARRIER_BW)));
    DONE(0);
}

static int32 sem_margin(niRFmxInstrHandle instrumentHandle, const char *selectorString, float64 timeout, int upper,
                        int32 *measurementStatus, float64 *margin, float64 *marginFrequency,
                        float64 *marginAbsolutePower, float64 *marginRelativePower)
{
    sem_offset r;
    OPEN_SPECTRUM("SEM");
    r = sem_compute(&c, index_of(c.sel.rest, "offset"), upper, carrier_dbm(&c, P_SEM_CARRIER_BW));
    SET(measurementStatus, r.status); SET(margin, r.margin); SET(marginFrequency, r.margin_freq);
    SET(marginAbsolutePower, r.margin_abs); SET(marginRelativePower, r.margin_rel);
    DONE(0);
}

static int32 sem_margin_array(niRFmxInstrHandle instrumentHandle, const char *selectorString, float64 timeout, int upper,
                              int32 *measurementStatus, float64 *margin, float64 *marginFrequency,
                              float64 *marginAbsolutePower, float64 *marginRelativePower,
                              int32 arraySize, int32 *actualArraySize)
{
    int32 n, i, *st;
    double carrier, *v;
    OPEN_SPECTRUM("SEM");
    n = sem_offsets(&c);
    carrier = carrier_dbm(&c, P_SEM_CARRIER_BW);
    st = (int32 *)calloc(n > 0 ? n : 1, sizeof(int32));
    v = (double *)calloc(4 * (size_t)(n > 0 ? n : 1), sizeof(double));
    if (!st || !v) { free(st); free(v); DONE(stub_error(c.session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory.")); }
    for (i = 0; i < n; i++) {
        sem_offset r = sem_compute(&c, i, upper, carrier);
        st[i] = r.status; v[i] = r.margin; v[n + i] = r.margin_freq; v[2 * n + i] = r.margin_abs; v[3 * n + i] = r.margin_rel;
    }
    stub_out_i32(measurementStatus, arraySize, st, n, actualArraySize);
    stub_out_f64(margin, arraySize, v, n, actualArraySize);
    stub_out_f64(marginFrequency, arraySize, v + n, n, actualArraySize);
    stub_out_f64(marginAbsolutePower, arraySize, v + 2 * n, n, actualArraySize);
    stub_out_f64(marginRelativePower, arraySize, v + 3 * n, n, actualArraySize);
    free(st); free(v);
    DONE(0);
}

static int32 sem_power(niRFmxInstrHandle instrumentHandle, const char *selectorString, float64 timeout, int upper,
                       float64 *absoluteIntegratedPower, float64 *relativeIntegratedPower, float64 *absolutePeakPower,
                       float64 *peakFrequency, float64 *relativePeakPower)
{
    sem_offset r;
    OPEN_SPECTRUM("SEM");
    r = sem_compute(&c, index_of(c.sel.rest, "offset"), upper, carrier_dbm(&c, P_SEM_CARRIER_BW));
    SET(absoluteIntegratedPower, r.abs_integrated); SET(relativeIntegratedPower, r.rel_integrated);
    SET(absolutePeakPower, r.abs_peak); SET(peakFrequency, r.peak_freq); SET(relativePeakPower, r.rel_peak);
    DONE(0);
}

static int32 sem_power_array(niRFmxInstrHandle instrumentHandle, const char *selectorString, float64 timeout, int upper,
                             float64 *absoluteIntegratedPower, float64 *relativeIntegratedPower,
                             float64 *absolutePeakPower, float64 *peakFrequency, float64 *relativePeakPower,
                             int32 arraySize, int32 *actualArraySize)
{
    int32 n, i;
    double carrier, *v;
    OPEN_SPECTRUM("SEM");
    n = sem_offsets(&c);
    carrier = carrier_dbm(&c, P_SEM_CARRIER_BW);
    v = (double *)calloc(5 * (size_t)(n > 0 ? n : 1), sizeof(double));
    if (!v) DONE(stub_error(c.session, STUB_ERROR_INVALID_ARGUMENT, "Out of memory."));
    for (i = 0; i < n; i++) {
        sem_offset r = sem_compute(&c, i, upper, carrier);
        v[i] = r.abs_integrated; v[n + i] = r.rel_integrated; v[2 * n + i] = r.abs_peak;
        v[3 * n + i] = r.peak_freq; v[4 * n + i] = r.rel_peak;
    }
    stub_out_f64(absoluteIntegratedPower, arraySize, v, n, actualArraySize);
    stub_out_f64(relativeIntegratedPower, arraySize, v + n, n, actualArraySize);
    stub_out_f64(absolutePeakPower, arraySize, v + 2 * n, n, actualArraySize);
    stub_out_f64(peakFrequency, arraySize, v + 3 * n, n, actualArraySize);
    stub_out_f64(relativePeakPower, arraySize, v + 4 * n, n, actualArraySize);
    free(v);
    DONE(0);
}

#define MARGIN_ARGS int32 *measurementStatus, float64 *margin, float64 *marginFrequency, \
    float64 *marginAbsolutePower, float64 *marginRelativePower
#define MARGIN_PASS measurementStatus, margin, marginFrequency, marginAbsolutePower, marginRelativePower
#define POWER_ARGS float64 *absoluteIntegratedPower, float64 *relativeIntegratedPower, float64 *absolutePeakPower, \
    float64 *peakFrequency, float64 *relativePeakPower
#define POWER_PASS absoluteIntegratedPower, relativeIntegratedPower, absolutePeakPower, peakFrequency, relativePeakPower

API RFmxTDSCDMA_SEMFetchLowerOffsetMargin(ARGS, MARGIN_ARGS)
{ return sem_margin(instrumentHandle, selectorString, timeout, 0, MARGIN_PASS); }
API RFmxTDSCDMA_SEMFetchUpperOffsetMargin(ARGS, MARGIN_ARGS)
{ return sem_margin(instrumentHandle, selectorString, timeout, 1, MARGIN_PASS); }
API RFmxTDSCDMA_SEMFetchLowerOffsetMarginArray(ARGS, MARGIN_ARGS, int32 arraySize, int32 *actualArraySize)
{ return sem_margin_array(instrumentHandle, selectorString, timeout, 0, MARGIN_PASS, arraySize, actualArraySize); }
API RFmxTDSCDMA_SEMFetchUpperOffsetMarginArray(ARGS, MARGIN_ARGS, int32 arraySize, int32 *actualArraySize)
{ return sem_margin_array(instrumentHandle, selectorString, timeout, 1, MARGIN_PASS, arraySize, actualArraySize); }
API RFmxTDSCDMA_SEMFetchLowerOffsetPower(ARGS, POWER_ARGS)
{ return sem_power(instrumentHandle, selectorString, timeout, 0, POWER_PASS); }
API RFmxTDSCDMA_SEMFetchUpperOffsetPower(ARGS, POWER_ARGS)
{ return sem_power(instrumentHandle, selectorString, timeout, 1, POWER_PASS); }
API RFmxTDSCDMA_SEMFetchLowerOffsetPowerArray(ARGS, POWER_ARGS, int32 arraySize, int32 *actualArraySize)
{ return sem_power_array(instrumentHandle, selectorString, timeout, 0, POWER_PASS, arraySize, actualArraySize); }
API RFmxTDSCDMA_SEMFetchUpperOffsetPowerArray(ARGS, POWER_ARGS, int32 arraySize, int32 *actualArraySize)
{ return sem_power_array(instrumentHandle, selectorString, timeout, 1, POWER_PASS, arraySize, actualArraySize); }

API RFmxTDSCDMA_SEMFetchSpectrum(ARGS, float64 *x0Spectrum, float64 *dxSpectrum, float32 *spectrum, float32 *relativeMask,
                                  float32 *absoluteMask, int32 arraySize, int32 *actualArraySize)
{
    int32 st;
    OPEN_SPECTRUM("SEM");
    st = out_spectrum(&c, x0Spectrum, dxSpectrum, spectrum, arraySize, actualArraySize, 0);
    if (st >= 0) st = out_const_f32(&c, relativeMask, arraySize, SEM_REL_LIMIT, c.sp.n, actualArraySize);
    if (st >= 0)
        st = out_const_f32(&c, absoluteMask, arraySize, carrier_dbm(&c, P_SEM_CARRIER_BW) + SEM_REL_LIMIT, c.sp.n,
                           actualArraySize);
    DONE(st);
}

/* ------------------------------------------------------------------ result ids */

enum result_group { G_NONE, G_MODACC, G_CDA, G_PVT, G_ACP, G_CHP, G_OBW, G_SEM };

/* Every id of RFmxTdscdmaMXPropertyId whose name contains "Results", ascending. */
static const int32 result_ids[] = {
    7344166,7344172,7344173,7344178,7344179,7352341,7364627,7364628,7364629,7364630,7368719,7368720,7368721,7368722,
    7368723,7368724,7368727,7368728,7368729,7368731,7368732,7368733,7368734,7368735,7372841,7372845,7372852,7372853,
    7372854,7372855,7372856,7372857,7372858,7372859,7372860,7372861,7372865,7372866,7372867,7372868,7372869,7372870,
    7372871,7372872,7372873,7372874,7409792,7409793,7409794,7409795,7409796,7409797,7409798,7409799,7409800,7409802,
    7409803,7409804,7409805,7409806,7409807,7409808,7409809,7409810,7409811,7409812,7409813,7409814,7409815,7409816,
    7409817,7409818,7409819,7409820,7409821,7409822,7409823,7409824,7409825,7409826,7409827,7409828,7409829,7409830,
    7409831,7409833,7409838,7409839,7409840,7409841,7409842,7409843,7409855,7409856,7409857,7417872,7417874,7417875,
    7417876,7417877,7417878,7417879,7417880,7417881,7417882,7417883,7417885,7417889,7417892,7417893,7417895,7417897,
    7417901
};

static int group_of(int32 id)
{
    size_t i;
    for (i = 0; i < sizeof result_ids / sizeof result_ids[0] && result_ids[i] != id; i++) {}
    if (i == sizeof result_ids / sizeof result_ids[0]) return G_NONE;
    if (id >= 7409792) return id >= 7417872 ? G_CDA : G_MODACC;
    if (id >= 7372841) return G_SEM;
    if (id >= 7368719) return G_PVT;
    if (id >= 7364627) return G_OBW;
    return id == 7352341 ? G_CHP : G_ACP;
}

/* Value of a ModAcc / CDA result id from the IQ statistics; 0 if the id is not one. */
static int iq_result(const ctx *c, int32 id, double *v)
{
    int32 ch = index_of(c->sel.rest, "channel"), det[4];
    switch (id) {
    case 7409792: case 7409810: case 7409802: case 7409838:          /* Rms Composite/Data/Midamble/Pilot EVM */
    case 7409794: case 7409812: case 7409804: case 7409840:          /* Rms ... MagnitudeError */
    case 7417872: case 7417874:                                      /* CDA MeanRmsSymbolEvm / MagnitudeError */
        *v = c->evm_rms; return 1;
    case 7409793: case 7409811: case 7409803: case 7409839: case 7417889: /* Peak EVMs, CDA MaximumPeakSymbolEvm */
        *v = c->evm_peak; return 1;
    case 7409800: case 7409814: case 7409806: case 7409842: case 7409843: /* rho (composite, data, midamble, pilot, max) */
        *v = c->rho; return 1;
    case 7409795: case 7409813: case 7409805: case 7409841: case 7417875: /* rms phase errors */
        *v = c->phase_rms; return 1;
    case 7409799: case 7417879: *v = c->freq_err; return 1;
    case 7409833: case 7417880: *v = 0; return 1;                    /* chip rate error: not modelled */
    case 7409796: case 7417876: *v = c->origin_offset; return 1;
    case 7409797: case 7417877: *v = c->gain_imbalance; return 1;
    case 7409798: case 7417878: *v = c->quad_error; return 1;
    case 7409807: case 7409822: case 7409823:                        /* midamble, data field 1/2 power */
    case 7417901: case 7417881: case 7417892: case 7417882: case 7417893: /* CDA symbol / total / active total */
        *v = c->mean_dbm; return 1;
    case 7417883: case 7417895: *v = c->mean_dbm - channel_share_db(c->sel.signal); return 1;
    case 7417885: case 7417897: *v = FLOOR_DBM; return 1;            /* inactive powers: not modelled */
    case 7409827: case 7409821: *v = channels(c->sel.signal); return 1;
    case 7409815: case 7409855: case 7409824: case 7409857: case 7409818: case 7409856: /* peak CDE/RCDE/active CDE */
        *v = cde_db(c->evm_peak); return 1;
    case 7409816: case 7409825: case 7409819: *v = SPREADING_FACTOR; return 1;
    case 7409817: case 7409826: case 7409820: *v = 0; return 1;
    case 7409808: *v = stub_get_i32(c->sel.signal, "", P_MIDAMBLE_CODE, 0); return 1;
    case 7409809: *v = stub_get_i32(c->sel.signal, "", P_MIDAMBLE_SHIFT, 0); return 1;
    case 7409828: case 7409829: case 7409830: case 7409831:          /* detected slot / SF / modulation / code */
        detected_channel(c->sel.signal, ch, det, det + 1, det + 2, det + 3);
        *v = det[id - 7409828]; return 1;
    default: return 0;
    }
}

static int pvt_result_value(const ctx *c, int32 id, double *v)
{
    pvt_result r = pvt_compute(c);
    switch (id) {
    case 7368719: *v = r.status; return 1;
    case 7368720: *v = r.on_dbm; return 1;
    case 7368721: *v = r.off_dbm; return 1;
    case 7368722: *v = r.max_dbm; return 1;
    case 7368723: *v = r.min_dbm; return 1;
    case 7368724: *v = r.burst_width; return 1;
    case 7368727: *v = r.seg_status; return 1;
    case 7368728: *v = r.seg_margin; return 1;
    case 7368729: *v = r.seg_margin_time; return 1;
    case 7368731: *v = r.seg_mean; return 1;
    case 7368732: *v = r.seg_max; return 1;
    case 7368733: *v = r.seg_min; return 1;
    case 7368734: *v = stub_get_i32(c->sel.signal, "", P_MIDAMBLE_CODE, 0); return 1;
    case 7368735: *v = stub_get_i32(c->sel.signal, "", P_MIDAMBLE_SHIFT, 0); return 1;
    default: return 0;
    }
}

static int spectral_result(const ctx *c, int32 id, double *v)
{
    int32 i = index_of(c->sel.rest, "offset");
    switch (group_of(id)) {
    case G_ACP: {
        double carrier = carrier_dbm(c, P_ACP_CARRIER_BW);
        acp_offset r = acp_compute(c, i, carrier);
        switch (id) {
        case 7344166: *v = carrier; return 1;
        case 7344172: *v = r.lower_abs; return 1;
        case 7344173: *v = r.lower_rel; return 1;
        case 7344178: *v = r.upper_abs; return 1;
        case 7344179: *v = r.upper_rel; return 1;
        default: return 0;
        }
    }
    case G_CHP: *v = carrier_dbm(c, P_CHP_BW); return 1;
    case G_OBW: {
        obw_result r = obw_compute(c);
        *v = id == 7364627 ? r.occupied : id == 7364628 ? r.abs_power : id == 7364629 ? r.start : r.stop;
        return 1;
    }
    case G_SEM: {
        double carrier = carrier_dbm(c, P_SEM_CARRIER_BW);
        sem_offset r;
        if (id == 7372845) { *v = carrier; return 1; }
        if (id == 7372841) { *v = sem_status(c, carrier); return 1; }
        r = sem_compute(c, i, id >= 7372865, carrier);
        switch (id >= 7372865 ? id - 7372865 + 7372852 : id) { /* upper ids map onto the lower layout */
        case 7372852: *v = r.abs_integrated; return 1;
        case 7372853: *v = r.rel_integrated; return 1;
        case 7372854: *v = r.abs_peak; return 1;
        case 7372855: *v = r.rel_peak; return 1;
        case 7372856: *v = r.peak_freq; return 1;
        case 7372857: *v = r.margin; return 1;
        case 7372858: *v = r.margin_abs; return 1;
        case 7372859: *v = r.margin_rel; return 1;
        case 7372860: *v = r.margin_freq; return 1;
        case 7372861: *v = r.status; return 1;
        default: return 0;
        }
    }
    default: return 0;
    }
}

int stub_result_attribute(niRFmxInstrHandle handle, const char *selector, int32 id, float64 *value, int32 *status)
{
    static const char *names[] = { "", "ModAcc", "CDA", "PVT", "ACP", "CHP", "OBW", "SEM" };
    int g = group_of(id), known;
    double v = 0;
    ctx c;
    int32 st;
    if (g == G_NONE) return 0;
    if (g <= G_PVT) st = open_ctx(handle, selector, 0, &c, names[g], 1);
    else st = open_spectrum(handle, selector, 0, &c, names[g]);
    if (st < 0) { *status = st; return 1; }
    known = g == G_PVT ? pvt_result_value(&c, id, &v) : g <= G_CDA ? iq_result(&c, id, &v) : spectral_result(&c, id, &v);
    close_ctx(&c);
    *value = known ? v : 0;
    *status = st;
    return 1;
}
