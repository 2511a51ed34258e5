/*
 * Stand-in for the I-8014W analog-input card and its native driver pac_i8014W.dll.
 * Neither exists on a Linux machine; this file replaces both so that pac8014WNet and the
 * programs built on it can run. Build: gcc -shared -fPIC -O2 -pthread -o libpac_i8014W.so
 * pac_i8014W.c -lm, then put this folder on LD_LIBRARY_PATH.
 *
 * What is plugged in and what is on the inputs are read from the environment at each call:
 *   PAC8014W_SLOTS  slots that hold a card, e.g. "0,3s,5c" (s: single-ended jumper, 16
 *                   channels; c: an I-8014CW). Unset: one differential I-8014W in slot 0.
 *   PAC8014W_INPUT  a text file, one "slot channel value" line per wired input: volts, or mA
 *                   when that channel is read at gain 4. Read again at each read.
 */
#include <math.h>
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>
#include <unistd.h>

#define NO_ERROR 0
#define ID_ERROR (-1)
#define SLOT_ERROR (-2)
#define CHANNEL_ERROR (-3)
#define GAIN_ERROR (-4)
#define FIFO_EMPTY (-5)
#define FIFO_LATCHED (-6)
#define MAX_FIFO 4096
#define MAX_SCAN 64

/* Calibration constants: per range (gain 0..4), and per channel for current input. */
static const unsigned short range_gain[5] = {32712, 32730, 32745, 32701, 32720};
static const short range_offset[5] = {7, -5, 3, -9, 4};
static const float full_scale[5] = {10.0f, 5.0f, 2.5f, 1.25f, 20.0f};
static unsigned short mA_gain(int ch) { return (unsigned short)(32718 + ch % 4); }
static short mA_offset(int ch) { return (short)(3 + ch % 3); }

typedef struct {
    /* MagicScan */
    short chs[MAX_SCAN], gains[MAX_SCAN];
    int scan_count, trigger_source, running;
    double rate, start_time;
    long long scans_done;
    short fifo[MAX_FIFO];
    int head, count, latched;
    /* interrupt */
    void (*isr)(int);
    int level, int_pending, isr_run;
    pthread_t isr_thread;
    /* averaging */
    int avg_on, avg_gain, avg_n;
    double avg_rate, avg_start;
    long long avg_done;
    short avg_codes[16][256];
    int avg_pos, avg_held;
} Slot;

static Slot slots[8];
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;

static double now(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return ts.tv_sec + ts.tv_nsec / 1e9;
}

/* 0: no card; else 1 + 2*(single-ended) + 4*(I-8014CW). */
static int card(int slot)
{
    const char *env = getenv("PAC8014W_SLOTS");
    if (env == NULL)
        return slot == 0 ? 1 : 0;
    for (const char *p = env; *p;) {
        char *end;
        long n = strtol(p, &end, 10);
        int flags = 1;
        if (end == p) { p++; continue; }
        for (; *end && *end != ','; end++) {
            if (*end == 's' || *end == 'S') flags |= 2;
            if (*end == 'c' || *end == 'C') flags |= 4;
        }
        if (n == slot)
            return flags;
        p = *end ? end + 1 : end;
    }
    return 0;
}

static int channels(int slot) { return (card(slot) & 2) ? 16 : 8; }

/* Classic checks: slot, then card. */
static short check(int slot)
{
    if (slot < 0 || slot > 7) return SLOT_ERROR;
    if (!card(slot)) return ID_ERROR;
    return NO_ERROR;
}

/* The signal on every input of a slot, from the input file. */
static void read_inputs(int slot, double v[16])
{
    const char *path = getenv("PAC8014W_INPUT");
    char line[256];
    FILE *f;
    memset(v, 0, 16 * sizeof(double));
    if (path == NULL || (f = fopen(path, "r")) == NULL)
        return;
    while (fgets(line, sizeof line, f)) {
        int s, c;
        double x;
        if (sscanf(line, "%d %d %lf", &s, &c, &x) == 3 && s == slot && c >= 0 && c < 16)
            v[c] = x;
    }
    fclose(f);
}

static short clamp(double x)
{
    x = x < 0 ? ceil(x - 0.5) : floor(x + 0.5);
    return (short)(x < -32768 ? -32768 : x > 32767 ? 32767 : x);
}

static short to_code(double value, int gain) { return clamp(value / full_scale[gain] * 32768.0); }
static float to_value(short code, int gain) { return (float)(code * (double)full_scale[gain] / 32768.0); }
static short to_raw(short code, unsigned short g, short o) { return clamp(code * 32768.0 / g + o); }
static short from_raw(short raw, unsigned short g, short o) { return clamp((raw - o) * (double)g / 32768.0); }

short pac_i8014W_GetLibVersion(void) { return 0x0100; }

void pac_i8014W_GetLibDate(unsigned char *libDate)
{
    strcpy((char *)libDate, __DATE__ " " __TIME__);
}

short pac_i8014W_Init(short slot) { return check(slot); }

short pac_i8014W_GetFirmwareVer_L1(short slot) { return check(slot) ? 255 : 1; }

short pac_i8014W_GetFirmwareVer_L2(short slot) { return check(slot) ? 255 : ((card(slot) & 4) ? 6 : 5); }

short pac_i8014W_GetSingleEndJumper(short slot)
{
    short ret = check(slot);
    return ret ? ret : (card(slot) & 2) ? 1 : 0;
}

void pac_i8014W_ReadGainOffset(short slot, short gain, unsigned short *gainValue, short *offsetValue)
{
    if (check(slot) || gain < 0 || gain > 4)
        return;
    *gainValue = range_gain[gain];
    *offsetValue = range_offset[gain];
}

void pac_i8014W_Read_mA_GainOffset(short slot, short ch, unsigned short *gainValue, short *offsetValue)
{
    if (check(slot) || ch < 0 || ch >= channels(slot))
        return;
    *gainValue = mA_gain(ch);
    *offsetValue = mA_offset(ch);
}

short pac_i8014W_ReadAIHex(short slot, short ch, short gain, short *hVal)
{
    double v[16];
    short ret = check(slot);
    if (ret) return ret;
    if (ch < 0 || ch >= channels(slot)) return CHANNEL_ERROR;
    if (gain < 0 || gain > 4) return GAIN_ERROR;
    read_inputs(slot, v);
    *hVal = to_code(v[ch], gain);
    return NO_ERROR;
}

short pac_i8014W_ReadAI(short slot, short ch, short gain, float *fVal)
{
    short code;
    short ret = pac_i8014W_ReadAIHex(slot, ch, gain, &code);
    if (ret == NO_ERROR)
        *fVal = to_value(code, gain);
    return ret;
}

/* ---- MagicScan and the FIFO ---- */

/* Puts the scans due since the last update into the FIFO; a code that finds it full latches it. */
static void scan_update(int slot)
{
    Slot *s = &slots[slot];
    double v[16];
    long long due;
    if (!s->running || s->trigger_source == 1)
        return;
    due = (long long)((now() - s->start_time) * s->rate);
    if (due > s->scans_done && !s->latched)
        read_inputs(slot, v);
    for (; s->scans_done < due && !s->latched; s->scans_done++) {
        for (int i = 0; i < s->scan_count; i++) {
            int ch = s->chs[i], gain = s->gains[i];
            short code = to_code(v[ch], gain);
            if (s->count == MAX_FIFO) {
                s->latched = 1;
                break;
            }
            s->fifo[(s->head + s->count++) % MAX_FIFO] = gain == 4
                ? to_raw(code, mA_gain(ch), mA_offset(ch))
                : to_raw(code, range_gain[gain], range_offset[gain]);
        }
    }
    s->scans_done = due;
}

static int take(Slot *s, short *out, int n)
{
    int i;
    for (i = 0; i < n && s->count > 0; i++, s->count--) {
        out[i] = s->fifo[s->head];
        s->head = (s->head + 1) % MAX_FIFO;
    }
    return i;
}

void pac_i8014W_ClearFIFO(short slot)
{
    if (check(slot)) return;
    pthread_mutex_lock(&lock);
    scan_update(slot);
    slots[slot].head = slots[slot].count = slots[slot].latched = 0;
    pthread_mutex_unlock(&lock);
}

void pac_i8014W_UnLockFIFO(short slot)
{
    if (check(slot)) return;
    pthread_mutex_lock(&lock);
    scan_update(slot);
    slots[slot].latched = 0;
    pthread_mutex_unlock(&lock);
}

void pac_i8014W_ConfigMagicScan(short slot, short *chArr, short *gainArr, short scanChCount,
                                float sampleRate, short scanMode, short triggerSource,
                                short triggerState, float *realSampleRate)
{
    Slot *s;
    double d;
    (void)scanMode;
    (void)triggerState;
    if (check(slot)) return;
    s = &slots[slot];
    pthread_mutex_lock(&lock);
    s->scan_count = scanChCount < 0 ? 0 : scanChCount > MAX_SCAN ? MAX_SCAN : scanChCount;
    memcpy(s->chs, chArr, s->scan_count * sizeof(short));
    memcpy(s->gains, gainArr, s->scan_count * sizeof(short));
    s->trigger_source = triggerSource;
    /* A 1 MHz clock divided by a whole number, the one nearest the asked rate. */
    d = sampleRate > 0 ? floor(1e6 / sampleRate) : 4e6;
    if (d < 4e6 && fabs(1e6 / (d + 1) - sampleRate) < fabs(1e6 / d - sampleRate))
        d += 1;
    d = d < 1 ? 1 : d > 4e6 ? 4e6 : d;
    s->rate = 1e6 / d;
    *realSampleRate = (float)s->rate;
    pthread_mutex_unlock(&lock);
}

short pac_i8014W_StartMagicScan(short slot)
{
    Slot *s;
    short ret = check(slot);
    if (ret) return ret;
    s = &slots[slot];
    if (s->scan_count == 0) return CHANNEL_ERROR;
    for (int i = 0; i < s->scan_count; i++) {
        if (s->chs[i] < 0 || s->chs[i] >= channels(slot)) return CHANNEL_ERROR;
        if (s->gains[i] < 0 || s->gains[i] > 4) return GAIN_ERROR;
    }
    pthread_mutex_lock(&lock);
    s->start_time = now();
    s->scans_done = 0;
    s->running = 1;
    pthread_mutex_unlock(&lock);
    return NO_ERROR;
}

short pac_i8014W_StopMagicScan(short slot)
{
    short ret = check(slot);
    if (ret) return ret;
    pthread_mutex_lock(&lock);
    scan_update(slot);
    slots[slot].running = 0;
    pthread_mutex_unlock(&lock);
    return NO_ERROR;
}

short pac_i8014W_Set_FIFO_Limit(short slot, short limitLevel)
{
    short ret = check(slot);
    if (ret == NO_ERROR)
        slots[slot].level = limitLevel;
    return ret;
}

short pac_i8014W_ReadFIFO(short slot, short *hexData, short readCount, short *dataCountFromFIFO)
{
    Slot *s;
    short ret = check(slot);
    if (ret) return ret;
    s = &slots[slot];
    pthread_mutex_lock(&lock);
    scan_update(slot);
    *dataCountFromFIFO = 0;
    if (s->latched)
        ret = FIFO_LATCHED;
    else if (s->count == 0)
        ret = FIFO_EMPTY;
    else
        *dataCountFromFIFO = (short)take(s, hexData, readCount);
    pthread_mutex_unlock(&lock);
    return ret;
}

short pac_i8014W_ReadFIFO_InISR(short slot, short *hexData, short triggerLevel, short *dataCountFromFIFO)
{
    return pac_i8014W_ReadFIFO(slot, hexData, triggerLevel, dataCountFromFIFO);
}

short pac_i8014W_ReadFIFO_BlockMode(short slot, short *hexData, int readCount, int *dataCountFromFIFO)
{
    Slot *s;
    short ret = check(slot);
    if (ret) return ret;
    s = &slots[slot];
    *dataCountFromFIFO = 0;
    if (!s->running)
        return FIFO_EMPTY;
    for (ret = 1; ret == 1; usleep(500)) {
        pthread_mutex_lock(&lock);
        scan_update(slot);
        if (!s->latched)
            *dataCountFromFIFO += take(s, hexData + *dataCountFromFIFO, readCount - *dataCountFromFIFO);
        ret = s->latched ? FIFO_LATCHED : *dataCountFromFIFO >= readCount ? NO_ERROR
            : !s->running ? FIFO_EMPTY : 1;
        pthread_mutex_unlock(&lock);
    }
    return ret;
}

void pac_i8014W_CalibrateDataHex(short slot, short iGain, short dataFromFIFO, short *calibratedAI)
{
    if (check(slot) || iGain < 0 || iGain > 4) return;
    *calibratedAI = from_raw(dataFromFIFO, range_gain[iGain], range_offset[iGain]);
}

void pac_i8014W_CalibrateData(short slot, short iGain, short dataFromFIFO, float *calibratedAI)
{
    if (check(slot) || iGain < 0 || iGain > 4) return;
    *calibratedAI = to_value(from_raw(dataFromFIFO, range_gain[iGain], range_offset[iGain]), iGain);
}

void pac_i8014W_Calibrate_CH_mA_Hex(short slot, short ch, short dataFromFIFO, short *calibratedAI)
{
    if (check(slot) || ch < 0 || ch >= channels(slot)) return;
    *calibratedAI = from_raw(dataFromFIFO, mA_gain(ch), mA_offset(ch));
}

void pac_i8014W_Calibrate_CH_mA(short slot, short ch, short dataFromFIFO, float *calibratedAI)
{
    if (check(slot) || ch < 0 || ch >= channels(slot)) return;
    *calibratedAI = to_value(from_raw(dataFromFIFO, mA_gain(ch), mA_offset(ch)), 4);
}

/* ---- Interrupt ---- */

static void *isr_loop(void *arg)
{
    int slot = (int)(long)arg;
    Slot *s = &slots[slot];
    for (;;) {
        void (*isr)(int) = NULL;
        pthread_mutex_lock(&lock);
        if (!s->isr_run) {
            pthread_mutex_unlock(&lock);
            return NULL;
        }
        scan_update(slot);
        if (!s->int_pending && s->count >= s->level) {
            s->int_pending = 1;
            isr = s->isr;
        }
        pthread_mutex_unlock(&lock);
        if (isr)
            isr(slot);
        usleep(1000);
    }
}

short pac_i8014W_InstallMagicScanISR(short slot, void (*isr)(int), short triggerLevel)
{
    Slot *s;
    short ret = check(slot);
    if (ret) return ret;
    s = &slots[slot];
    pthread_mutex_lock(&lock);
    s->isr = isr;
    s->level = triggerLevel;
    s->int_pending = 0;
    if (!s->isr_run) {
        s->isr_run = 1;
        pthread_create(&s->isr_thread, NULL, isr_loop, (void *)(long)slot);
    }
    pthread_mutex_unlock(&lock);
    return NO_ERROR;
}

short pac_i8014W_UnInstallMagicScanISR(short slot)
{
    Slot *s;
    int was_running;
    short ret = check(slot);
    if (ret) return ret;
    s = &slots[slot];
    pthread_mutex_lock(&lock);
    was_running = s->isr_run;
    s->isr_run = 0;
    pthread_mutex_unlock(&lock);
    if (was_running) {
        if (pthread_equal(pthread_self(), s->isr_thread))
            pthread_detach(s->isr_thread);
        else
            pthread_join(s->isr_thread, NULL);
    }
    return NO_ERROR;
}

void pac_i8014W_ClearInt(short slot)
{
    if (check(slot) == NO_ERROR)
        slots[slot].int_pending = 0;
}

/* ---- Averaging in the background ---- */

static const int avg_size[8] = {1, 2, 4, 8, 16, 32, 64, 256};

/* Averaging checks: slot, then card. */
static short avg_check(int slot)
{
    if (slot < 0 || slot > 7) return 0x1001;
    return card(slot) ? NO_ERROR : 0x1000;
}

short pac_i8014W_Start_Average_INT(short slot, short gain, float sample_rate, short Average_Level)
{
    Slot *s;
    short ret = avg_check(slot);
    if (ret) return ret;
    s = &slots[slot];
    if (s->avg_on) return -100;
    if (gain < 0 || gain > 4) return 0x1002;
    if (channels(slot) == 8 && !(sample_rate > 0 && sample_rate <= 5000)) return 0x1003;
    if (channels(slot) == 16 && !(sample_rate > 0 && sample_rate <= 2500)) return 0x1004;
    if (Average_Level < 0 || Average_Level > 7) return 0x1005;
    pthread_mutex_lock(&lock);
    s->avg_on = 1;
    s->avg_gain = gain;
    s->avg_rate = sample_rate;
    s->avg_n = avg_size[Average_Level];
    s->avg_start = now();
    s->avg_done = s->avg_pos = s->avg_held = 0;
    pthread_mutex_unlock(&lock);
    return (card(slot) & 4) ? 1 : 0;
}

/* Takes the samples due since the last read, then gives each channel's mean code. */
static short average(int slot, double mean[16])
{
    Slot *s;
    double v[16];
    long long due, n;
    short ret = avg_check(slot);
    if (ret) return ret;
    s = &slots[slot];
    pthread_mutex_lock(&lock);
    memset(mean, 0, 16 * sizeof(double));
    if (s->avg_on) {
        due = (long long)((now() - s->avg_start) * s->avg_rate) + 1;
        n = due - s->avg_done < s->avg_n ? due - s->avg_done : s->avg_n;
        s->avg_done = due;
        if (n > 0)
            read_inputs(slot, v);
        for (; n > 0; n--) {
            for (int ch = 0; ch < 16; ch++)
                s->avg_codes[ch][s->avg_pos] = to_code(v[ch], s->avg_gain);
            s->avg_pos = (s->avg_pos + 1) % s->avg_n;
            if (s->avg_held < s->avg_n)
                s->avg_held++;
        }
        for (int ch = 0; ch < 16; ch++) {
            for (int i = 0; i < s->avg_held; i++)
                mean[ch] += s->avg_codes[ch][i];
            if (s->avg_held)
                mean[ch] /= s->avg_held;
        }
    }
    pthread_mutex_unlock(&lock);
    return NO_ERROR;
}

short pac_i8014W_ReadAllAIHex_Average_INT(short slot, short *hVal)
{
    double mean[16];
    short ret = average(slot, mean);
    if (ret == NO_ERROR)
        for (int ch = 0; ch < channels(slot); ch++)
            hVal[ch] = clamp(mean[ch]);
    return ret;
}

short pac_i8014W_ReadAllAI_Average_INT(short slot, float *fVal)
{
    double mean[16];
    short ret = average(slot, mean);
    if (ret == NO_ERROR)
        for (int ch = 0; ch < channels(slot); ch++)
            fVal[ch] = (float)(mean[ch] * full_scale[slots[slot].avg_gain] / 32768.0);
    return ret;
}

short pac_i8014W_ReadAIHex_Average_INT(short slot, short ch, short *hval)
{
    short all[16];
    short ret = pac_i8014W_ReadAllAIHex_Average_INT(slot, all);
    if (ret == NO_ERROR && ch >= 0 && ch < channels(slot))
        *hval = all[ch];
    return ret;
}

short pac_i8014W_ReadAI_Average_INT(short slot, short ch, float *fval)
{
    float all[16];
    short ret = pac_i8014W_ReadAllAI_Average_INT(slot, all);
    if (ret == NO_ERROR && ch >= 0 && ch < channels(slot))
        *fval = all[ch];
    return ret;
}

short pac_i8014W_Stop_Average_INT(short slot)
{
    short ret = avg_check(slot);
    if (ret == NO_ERROR)
        slots[slot].avg_on = 0;
    return ret;
}
