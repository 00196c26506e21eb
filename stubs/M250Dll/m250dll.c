/*
 * Stand-in for M250Dll.dll, the native library of the ABPM recorder that
 * WelteVio.DeviceCommunication.NBP.UNutmegdllWrapper P/Invokes (WelteVio.DeviceCommunication.NBP UNutmegdllWrapper.cs).
 * It is not the vendor's library: a plain recorder written from the wrapper's calls and the
 * struct layouts of WelteVio.DeviceCommunication (TM250*.cs, Pack=1), built as libM250Dll.so for Mono.
 *
 * The recorder:
 * - keeps what Upload sends (settings, schedule, clock, patient block) in a state file
 *   ($M250DLL_STATE, default /tmp/M250Dll.state), so it survives across runs and wrapper instances;
 * - takes readings on the uploaded schedule from the uploaded clock: the first one at the start
 *   (5 minutes later when scheduler_on is set, the "start in 5 minutes" option), then one each
 *   interval of the period in effect; each schedule entry ends a period at hour:minutes and gives
 *   the interval index used until then (0=15 min, 1=once, 2=1 h, 3=6 h, 4=2 h, 5=3 h, 6=30 min,
 *   7=4 h, 8=8 h; 0xFF ends the table); a new period starts its count again;
 * - logs event 112 (change to day) / 111 (change to night) where the schedule's flags change
 *   (flags 1 = asleep period);
 * - holds the readings whose time has come: those up to now, at most 24 h after the start
 *   ($M250DLL_ELAPSED_HOURS, when set, counts as the hours worn since the start instead of the clock);
 * - forgets them on EraseStudy (the settings stay) and starts a new study on each Upload;
 * - answers only while its port is open (SetComPort(n) opens, SetComPort(0) closes; GetComPort
 *   answers 0xFFFF while open, as the wrapper's IsPortOpen expects).
 *
 * Progress: the real library posts message `msg` (from Init) to the window `hwnd`: wParam 4 with
 * lParam 0..43 during an upload, then wParam 5 / lParam 0 when it is done. Native code under Mono
 * has no user32 PostMessage, so this library asks the Mono runtime it is loaded in (its exported
 * embedding API) to call System.Windows.Forms.XplatUI.PostMessage with the same values; the form's
 * WndProc then receives them as on Windows. Outside Mono or without Windows Forms loaded nothing
 * is posted. Init(NULL, 0xFFFF) (the wrapper's Cancel) drops the window.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

#define EXPORT __attribute__((visibility("default")))
#define PACKED __attribute__((packed))

typedef struct PACKED { uint8_t buttonA_mode, buttonB_mode, buttonC_mode, bp_retry_mode, cbp_retry_mode,
    dithering_mode, display_enable, Minimum_Time_Between_Readings, beeper_mode;
    uint16_t max_pressure, init_Pressure; uint8_t config_byte; } TM250UploadParams;
typedef struct PACKED { uint8_t index; uint16_t hour, minutes, secs, month, day, year; uint8_t good; } TM250TimeStampEntry;
typedef struct PACKED { char version[7]; TM250TimeStampEntry timestamp[5]; uint16_t bp_count; } TM250DownloadParams;
typedef struct PACKED { uint8_t index, hour, minutes, interval, cbpInterval, flags, good; } TM250ScheduleTableEntry;
typedef struct PACKED { TM250UploadParams uploadParams; TM250DownloadParams downloadParams; char TO250ScratchpadEx[924];
    uint8_t scheduler_on; TM250ScheduleTableEntry schedule[30]; TM250TimeStampEntry clock; int32_t CRC; } TM250Params;
typedef struct PACKED { uint8_t Year, Month, Day, Hour, Minute, Second; } TM250ReadingTime;
typedef struct PACKED { int16_t sys, dia; uint8_t BTC, Status, TestCodes[8]; int16_t hrt, mean;
    uint8_t err_code, event_flags, crc_good; } TM250BracialBp;
typedef struct PACKED { int16_t cIndex, cSYS, cDIA, cMAP, cHR; uint8_t cBPS; int16_t cAIx, cAIxAt75, cAP, cPP;
    uint8_t cQC, cDC[2], cEC, cSP1, cSP2; int16_t cTC; uint8_t spare1, spare2, spare3; } TM250CentralBp;
typedef struct PACKED { uint16_t Index; uint8_t Source; TM250ReadingTime StartTime, EndTime; uint8_t Command[6];
    uint8_t IsBpValid, IsBpRetry; TM250BracialBp BbpData; uint8_t IsCbpValid; int16_t CbpNumber, IsCbpRetry;
    TM250CentralBp CbpData; uint32_t CRC; } TM250BPRec;
typedef struct PACKED { uint8_t Code, SubCode; TM250ReadingTime DateTime; uint8_t LastBpReadingCount, DataLength;
    uint8_t Data[18]; uint32_t Crc32; } TM250DeviceEvent;
typedef struct PACKED { uint16_t Index; TM250DeviceEvent DeviceData; } TM250Event;

_Static_assert(sizeof(TM250Params) == 1246, "TM250Params layout");
_Static_assert(sizeof(TM250BPRec) == 83, "TM250BPRec layout");
_Static_assert(sizeof(TM250Event) == 34, "TM250Event layout");

#define FIRMWARE "M251034"          /* chars 3..6: version 1.03.4 */
#define DEVICE_STRING "M250 STAND-IN"
#define SERIAL_NUMBER "M250-000001"
#define PATIENT_BLOCK 792
#define MAX_READINGS 4096
#define MAX_EVENTS 256

typedef struct { char magic[4]; uint8_t has_study; TM250Params prms; } State;

static uint16_t g_port;
static void *g_hwnd;
static uint16_t g_msg;
static uint16_t g_cids[16];
static uint16_t g_cid_count;

static const char *state_path(void)
{
    const char *p = getenv("M250DLL_STATE");
    return p && *p ? p : "/tmp/M250Dll.state";
}

static int load_state(State *s)
{
    FILE *f = fopen(state_path(), "rb");
    int ok = 0;
    memset(s, 0, sizeof *s);
    if (f) {
        ok = fread(s, sizeof *s, 1, f) == 1 && memcmp(s->magic, "M250", 4) == 0;
        fclose(f);
    }
    if (!ok)
        memset(s, 0, sizeof *s);
    return ok;
}

static int save_state(State *s)
{
    FILE *f = fopen(state_path(), "wb");
    int ok;
    if (!f)
        return 0;
    memcpy(s->magic, "M250", 4);
    ok = fwrite(s, sizeof *s, 1, f) == 1;
    return fclose(f) == 0 && ok;
}

/* ---- the study: readings and events from the schedule ---- */

static int interval_minutes(uint8_t index)
{
    static const int minutes[] = { 15, 0, 60, 360, 120, 180, 30, 240, 480 };
    return index < sizeof minutes / sizeof minutes[0] ? minutes[index] : -1; /* 0 = once */
}

/* schedule entry in effect at minute-of-day t, or -1 */
static int period_at(const TM250Params *p, int t)
{
    int i, last = -1;
    for (i = 0; i < 30 && p->schedule[i].interval != 0xFF; i++) {
        last = i;
        if (p->schedule[i].hour * 60 + p->schedule[i].minutes > t)
            return i;
    }
    return last;
}

/* seconds (naive time, no time zone) of the next period boundary after t */
static time_t period_end(const TM250Params *p, int period, time_t t)
{
    time_t day = t - t % 86400;
    time_t end = day + (time_t)(p->schedule[period].hour * 60 + p->schedule[period].minutes) * 60;
    return end > t ? end : day + 86400;
}

static TM250ReadingTime reading_time(time_t t)
{
    struct tm tm;
    TM250ReadingTime r;
    gmtime_r(&t, &tm);
    r.Year = (uint8_t)(tm.tm_year + 1900 - 2000);
    r.Month = (uint8_t)(tm.tm_mon + 1);
    r.Day = (uint8_t)tm.tm_mday;
    r.Hour = (uint8_t)tm.tm_hour;
    r.Minute = (uint8_t)tm.tm_min;
    r.Second = (uint8_t)tm.tm_sec;
    return r;
}

typedef struct {
    int readings, events;
    time_t reading_at[MAX_READINGS];
    uint8_t reading_asleep[MAX_READINGS];
    time_t event_at[MAX_EVENTS];
    uint8_t event_code[MAX_EVENTS];
    uint16_t event_after[MAX_EVENTS];
} Study;

static void build_study(const State *s, Study *st)
{
    const TM250Params *p = &s->prms;
    struct tm tm = { 0 };
    time_t start, t, until, now;
    const char *elapsed = getenv("M250DLL_ELAPSED_HOURS");
    int period, prev_flags = -1;

    st->readings = st->events = 0;
    if (!s->has_study || period_at(p, 0) < 0)
        return;
    tm.tm_year = p->clock.year - 1900;
    tm.tm_mon = p->clock.month - 1;
    tm.tm_mday = p->clock.day;
    tm.tm_hour = p->clock.hour;
    tm.tm_min = p->clock.minutes;
    tm.tm_sec = p->clock.secs;
    start = timegm(&tm);
    if (elapsed && *elapsed) {
        now = start + (time_t)(atof(elapsed) * 3600);
    } else {
        time_t wall = time(NULL);
        localtime_r(&wall, &tm);
        now = timegm(&tm);
    }
    until = start + 24 * 3600 < now ? start + 24 * 3600 : now;

    t = start + (p->scheduler_on ? 5 * 60 : 0);
    while (t <= until && st->readings < MAX_READINGS) {
        int minutes;
        time_t end;
        period = period_at(p, (int)(t % 86400 / 60));
        if ((int)p->schedule[period].flags != prev_flags) {
            if (prev_flags >= 0 && st->events < MAX_EVENTS) {
                st->event_at[st->events] = t;
                st->event_code[st->events] = p->schedule[period].flags ? 111 : 112;
                st->event_after[st->events] = (uint16_t)st->readings;
                st->events++;
            }
            prev_flags = p->schedule[period].flags;
        }
        minutes = interval_minutes(p->schedule[period].interval);
        end = period_end(p, period, t);
        if (minutes >= 0) {
            st->reading_at[st->readings] = t;
            st->reading_asleep[st->readings] = p->schedule[period].flags;
            st->readings++;
        }
        t = minutes > 0 && t + minutes * 60 < end ? t + minutes * 60 : end;
    }
}

static void make_reading(const Study *st, uint16_t i, TM250BPRec *rec)
{
    int asleep = st->reading_asleep[i];
    int sys = (asleep ? 108 : 124) + (i * 7) % 13 - 6;
    int dia = (asleep ? 66 : 80) + (i * 5) % 9 - 4;

    memset(rec, 0, sizeof *rec);
    rec->Index = i;
    rec->Source = 1;
    rec->StartTime = reading_time(st->reading_at[i]);
    rec->EndTime = reading_time(st->reading_at[i] + 35 + i % 10);
    rec->IsBpValid = 1;
    rec->BbpData.sys = (int16_t)sys;
    rec->BbpData.dia = (int16_t)dia;
    rec->BbpData.hrt = (int16_t)((asleep ? 60 : 74) + (i * 3) % 11 - 5);
    rec->BbpData.mean = (int16_t)(dia + (sys - dia) / 3);
    rec->BbpData.crc_good = 1;
}

/* ---- progress to the window handed to Init, through the Mono runtime ---- */

static void post_message(uintptr_t wparam, uintptr_t lparam)
{
    typedef void *(*fn1)(const char *);
    typedef void *(*fn3)(void *, const char *, const char *);
    typedef void *(*fn_method)(void *, const char *, int);
    typedef void *(*fn_attach)(void *);
    typedef void *(*fn_domain)(void);
    typedef void *(*fn_invoke)(void *, void *, void **, void **);
    static void *method;
    void *hwnd = g_hwnd;
    int32_t msg = g_msg;
    void *args[4], *exc = NULL;

    if (!hwnd)
        return;
    if (!method) {
        fn1 image_loaded = (fn1)dlsym(RTLD_DEFAULT, "mono_image_loaded");
        fn3 class_from_name = (fn3)dlsym(RTLD_DEFAULT, "mono_class_from_name");
        fn_method method_from_name = (fn_method)dlsym(RTLD_DEFAULT, "mono_class_get_method_from_name");
        void *image, *klass;
        if (!image_loaded || !class_from_name || !method_from_name)
            return;
        image = image_loaded("System.Windows.Forms");
        klass = image ? class_from_name(image, "System.Windows.Forms", "XplatUI") : NULL;
        method = klass ? method_from_name(klass, "PostMessage", 4) : NULL;
        if (!method)
            return;
    }
    /* the caller's thread is a managed one in its own domain; attach only a thread that is not */
    if (!((fn_domain)dlsym(RTLD_DEFAULT, "mono_domain_get"))())
        ((fn_attach)dlsym(RTLD_DEFAULT, "mono_thread_attach"))(((fn_domain)dlsym(RTLD_DEFAULT, "mono_get_root_domain"))());
    args[0] = &hwnd;
    args[1] = &msg;
    args[2] = &wparam;
    args[3] = &lparam;
    ((fn_invoke)dlsym(RTLD_DEFAULT, "mono_runtime_invoke"))(method, NULL, args, &exc);
}

/* ---- exports the wrapper calls (stdcall is the only convention on x86-64) ---- */

EXPORT uint16_t Init(void *handle, uint16_t message)
{
    g_hwnd = message == 0xFFFF ? NULL : handle;
    g_msg = message;
    return 1;
}

EXPORT uint16_t SetCIDList(const uint16_t *cidlist, uint16_t size)
{
    g_cid_count = size < 16 ? size : 16;
    if (cidlist)
        memcpy(g_cids, cidlist, g_cid_count * sizeof g_cids[0]);
    return 1;
}

EXPORT uint16_t SetComPort(uint16_t port)
{
    g_port = port;
    return 1;
}

EXPORT uint16_t GetComPort(void)
{
    return g_port ? 0xFFFF : 0;
}

/* The study the recorder holds now, built from the state kept on disk (left in s); NULL without memory. */
static Study *load_study(State *s)
{
    Study *st = malloc(sizeof *st);
    if (!st)
        return NULL;
    load_state(s);
    build_study(s, st);
    return st;
}

EXPORT uint16_t Upload(TM250Params *data)
{
    State s;
    int step;
    if (!g_port || !data)
        return 0;
    load_state(&s);
    s.prms = *data;
    s.has_study = 1;
    if (!save_state(&s))
        return 0;
    for (step = 0; step <= 43; step++)
        post_message(4, (uintptr_t)step);
    post_message(5, 0);
    return 1;
}

EXPORT uint16_t Download(TM250Params *parameters)
{
    State s;
    Study *st;
    if (!g_port || !parameters)
        return 0;
    if (!(st = load_study(&s)))
        return 0;
    *parameters = s.prms;
    memcpy(parameters->downloadParams.version, FIRMWARE, 7);
    parameters->downloadParams.timestamp[0] = s.prms.clock;
    parameters->downloadParams.bp_count = (uint16_t)st->readings;
    memset(parameters->TO250ScratchpadEx + PATIENT_BLOCK, 0, 35);
    memcpy(parameters->TO250ScratchpadEx + PATIENT_BLOCK, DEVICE_STRING, strlen(DEVICE_STRING));
    memcpy(parameters->TO250ScratchpadEx + PATIENT_BLOCK + 15, SERIAL_NUMBER, strlen(SERIAL_NUMBER));
    free(st);
    return 1;
}

EXPORT uint16_t WakeUp(uint16_t *bp_count)
{
    State s;
    Study *st;
    if (!g_port || !bp_count || !(st = load_study(&s)))
        return 0;
    *bp_count = (uint16_t)st->readings;
    free(st);
    return 1;
}

EXPORT uint16_t GetBPData(uint16_t index, TM250BPRec *rec)
{
    State s;
    Study *st;
    uint16_t result = 0;
    if (!g_port || !rec || !(st = load_study(&s)))
        return 0;
    if (index < st->readings) {
        make_reading(st, index, rec);
        result = 1;
    }
    free(st);
    return result;
}

EXPORT uint16_t GetEventCount(uint16_t *count)
{
    State s;
    Study *st;
    if (!g_port || !count || !(st = load_study(&s)))
        return 0;
    *count = (uint16_t)st->events;
    free(st);
    return 1;
}

EXPORT uint16_t GetEvent(uint16_t index, TM250Event *rec)
{
    State s;
    Study *st;
    uint16_t result = 0;
    if (!g_port || !rec || !(st = load_study(&s)))
        return 0;
    if (index < st->events) {
        memset(rec, 0, sizeof *rec);
        rec->Index = index;
        rec->DeviceData.Code = st->event_code[index];
        rec->DeviceData.DateTime = reading_time(st->event_at[index]);
        rec->DeviceData.LastBpReadingCount = (uint8_t)st->event_after[index];
        result = 1;
    }
    free(st);
    return result;
}

EXPORT uint16_t EraseStudy(void)
{
    State s;
    if (!g_port)
        return 0;
    load_state(&s);
    s.has_study = 0;
    return save_state(&s) ? 1 : 0;
}
