/*
 * Stand-in for the kernel32.dll functions that the import path calls through EvdaTix.dll:
 * GetLocaleInfo and GetSystemDefaultLCID (001 Win32.cs, from 005 Fileformat.checkIfConvert and its
 * text conversion, which every ECG format reader and writer runs) and GetShortPathName (001
 * FileHelper.cs, for the temporary files of the readers).
 * Windows' library cannot be had under Mono; this one, built as libKernel32.so and mapped for
 * EvdaTix.dll by EvdaTix.dll.config, answers from the process's locale and file names.
 * Strings are passed as the caller's CharSet.Auto marshals them under Mono (UTF-8 char*).
 */
#define _GNU_SOURCE
#include <langinfo.h>
#include <locale.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define EXPORT __attribute__((visibility("default")))

#define LOCALE_SENGLISHDISPLAYNAME 0x72

/* Copies text with its closing zero into buf of cch characters, as the Win32 functions do: with
 * cch 0 the needed size is returned, with too small a buffer 0. */
static int put(char *buf, int cch, const char *text)
{
    int n = (int)strlen(text) + 1;
    if (cch == 0)
        return n;
    if (buf == NULL || cch < n)
        return 0;
    memcpy(buf, text, (size_t)n);
    return n;
}

/* The English display name of the locale, "Language (Territory)", from the locale data of the
 * process's locale (LC_ALL / LANG); the locale asked for is the system's. Other kinds of
 * information are not known here and fail (0). */
EXPORT int GetLocaleInfo(int locale, int lctype, char *buf, int cch)
{
    char name[256];
    locale_t loc;
    const char *language, *territory;
    int n;

    (void)locale;
    if (lctype != LOCALE_SENGLISHDISPLAYNAME)
        return 0;
    loc = newlocale(LC_ALL_MASK, "", (locale_t)0);
    if (loc == (locale_t)0)
        loc = newlocale(LC_ALL_MASK, "C", (locale_t)0);
    language = nl_langinfo_l(_NL_IDENTIFICATION_LANGUAGE, loc);
    territory = nl_langinfo_l(_NL_IDENTIFICATION_TERRITORY, loc);
    if (territory != NULL && territory[0] != '\0')
        snprintf(name, sizeof name, "%s (%s)", language ? language : "", territory);
    else
        snprintf(name, sizeof name, "%s", language ? language : "");
    n = put(buf, cch, name);
    freelocale(loc);
    return n;
}

/* Windows' primary language identifiers of the languages the program is made for (and a few
 * more), by ISO 639 code. */
static const struct { const char *code; int langid; } LANGIDS[] = {
    { "ar", 0x401 }, { "cs", 0x405 }, { "da", 0x406 }, { "de", 0x407 }, { "el", 0x408 },
    { "en", 0x409 }, { "es", 0xC0A }, { "fi", 0x40B }, { "fr", 0x40C }, { "he", 0x40D },
    { "hu", 0x40E }, { "it", 0x410 }, { "ja", 0x411 }, { "ko", 0x412 }, { "nl", 0x413 },
    { "nb", 0x414 }, { "pl", 0x415 }, { "pt", 0x416 }, { "ro", 0x418 }, { "ru", 0x419 },
    { "sv", 0x41D }, { "tr", 0x41F }, { "uk", 0x422 }, { "zh", 0x804 },
};

/* The locale identifier of the process's locale (LC_ALL / LANG), from its language; the C/POSIX
 * locale and unknown languages give English (United States), 0x409. */
EXPORT unsigned int GetSystemDefaultLCID(void)
{
    const char *name = setlocale(LC_CTYPE, NULL);
    const char *env = getenv("LC_ALL");
    size_t i;
    if (env == NULL || env[0] == '\0')
        env = getenv("LANG");
    if (env != NULL && env[0] != '\0')
        name = env;
    if (name != NULL)
        for (i = 0; i < sizeof LANGIDS / sizeof LANGIDS[0]; i++)
            if (strncmp(name, LANGIDS[i].code, 2) == 0 && (name[2] == '\0' || name[2] == '_' || name[2] == '.'))
                return (unsigned int)LANGIDS[i].langid;
    return 0x409;
}

/* File names have no short (8.3) form here: the short name is the name itself. Returns its length
 * without the closing zero, or the size needed when the buffer is too small. */
EXPORT int GetShortPathName(const char *path, char *shortPath, int cch)
{
    int n;
    if (path == NULL)
        return 0;
    n = (int)strlen(path);
    if (shortPath == NULL || cch < n + 1)
        return n + 1;
    memcpy(shortPath, path, (size_t)n + 1);
    return n;
}
