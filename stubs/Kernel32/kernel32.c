/*
 * Stand-in for the kernel32.dll functions that the import path calls through EvdaTix.dll:
 * GetLocaleInfo and GetSystemDefaultLCID (EvdaTix Win32.cs, from NH301 Fileformat.checkIfConvert and its
 * text conversion, which every ECG format reader and writer runs) and GetShortPathName (EvdaTix
 * FileHelper.cs, for the temporary files of the readers), and WinExec (EvdaTix Win32.cs) with shell32's
 * ShellExecute (EvdaTix ShellApi.cs), which start the external programs the settings name.
 * Windows' libraries cannot be had under Mono; this one, built as libKernel32.so and mapped for
 * EvdaTix.dll by EvdaTix.dll.config, answers from the process's locale and file names and starts
 * programs with posix_spawn.
 * Strings are passed as the caller's CharSet.Auto marshals them under Mono (UTF-8 char*).
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <libgen.h>
#include <langinfo.h>
#include <spawn.h>
#include <sys/stat.h>
#include <sys/wait.h>
#include <unistd.h>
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

extern char **environ;

/* Splits a command line as Windows programs read theirs: blanks separate the arguments, double
 * quotes group blanks into one. Appends to argv (at most max - 1 entries, then NULL); the strings
 * point into buf, a copy of line. Returns the new count. */
static int split(const char *line, char *buf, char **argv, int argc, int max)
{
    char *out = buf;
    int quoted = 0;
    while (line != NULL && *line != '\0' && argc < max - 1)
    {
        while (*line == ' ' || *line == '\t')
            line++;
        if (*line == '\0')
            break;
        argv[argc++] = out;
        for (; *line != '\0' && (quoted || (*line != ' ' && *line != '\t')); line++)
        {
            if (*line == '"')
                quoted = !quoted;
            else
                *out++ = *line;
        }
        *out++ = '\0';
    }
    argv[argc] = NULL;
    return argc;
}

/* Where Windows looks for a program named without a folder: first the folder the application was
 * loaded from (this library lies beside its assemblies), then the current folder, then PATH. */
static const char *resolve(const char *name, char *path, size_t size)
{
    Dl_info info;
    char self[4096];
    if (strchr(name, '/') != NULL)
        return name;
    if (dladdr((void *)resolve, &info) != 0 && info.dli_fname != NULL)
    {
        snprintf(self, sizeof self, "%s", info.dli_fname);
        snprintf(path, size, "%s/%s", dirname(self), name);
        if (access(path, X_OK) == 0)
            return path;
    }
    snprintf(path, size, "./%s", name);
    if (access(path, X_OK) == 0)
        return path;
    return name;
}

/* Starts argv[0] with its arguments, detached from the caller (the intermediate child is reaped at
 * once). Returns 0 when it was started. */
static int start(char **argv)
{
    pid_t child, pid;
    int status;
    char path[4096];
    if (argv[0] == NULL)
        return -1;
    argv[0] = (char *)resolve(argv[0], path, sizeof path);
    child = fork();
    if (child < 0)
        return -1;
    if (child == 0)
        _exit(posix_spawnp(&pid, argv[0], NULL, NULL, argv, environ) == 0 ? 0 : 1);
    if (waitpid(child, &status, 0) != child || !WIFEXITED(status))
        return -1;
    return WEXITSTATUS(status) == 0 ? 0 : -1;
}

/* WinExec: runs the command line; more than 31 when the program started, 2 (file not found) when
 * it did not. */
EXPORT unsigned int WinExec(const char *cmdLine, unsigned int cmdShow)
{
    char *argv[256];
    char *buf;
    int ok;
    (void)cmdShow;
    if (cmdLine == NULL)
        return 0;
    buf = malloc(strlen(cmdLine) + 1);
    if (buf == NULL)
        return 0;
    split(cmdLine, buf, argv, 0, 256);
    ok = start(argv) == 0;
    free(buf);
    return ok ? 33 : 2;
}

/* ShellExecute: a program (a file that may be executed) is started with the parameters; more than
 * 32 when it started. A document would open with the program its type is associated with, and
 * there are no associations here: 31 (SE_ERR_NOASSOC), as Windows answers without one; 2 when the
 * file is missing. */
EXPORT void *ShellExecute(void *hwnd, const char *operation, const char *file, const char *parameters,
                          const char *directory, int showCmd)
{
    char *argv[256];
    char *fbuf, *pbuf;
    struct stat st;
    intptr_t result;
    (void)hwnd; (void)operation; (void)directory; (void)showCmd;
    if (file == NULL)
        return (void *)(intptr_t)2;
    fbuf = malloc(strlen(file) + 4096);
    pbuf = malloc((parameters ? strlen(parameters) : 0) + 1);
    if (fbuf == NULL || pbuf == NULL)
    {
        free(fbuf);
        free(pbuf);
        return (void *)(intptr_t)8;
    }
    /* the file is one name, quoted or not */
    argv[0] = fbuf;
    {
        char *o = fbuf;
        const char *i;
        for (i = file; *i != '\0'; i++)
            if (*i != '"')
                *o++ = *i;
        *o = '\0';
    }
    split(parameters, pbuf, argv, 1, 256);
    {
        char path[4096];
        const char *found = resolve(fbuf, path, sizeof path);
        if (found != fbuf)
            memmove(fbuf, found, strlen(found) + 1);
    }
    if (stat(fbuf, &st) != 0)
        result = 2;
    else if (S_ISDIR(st.st_mode) || access(fbuf, X_OK) != 0)
        result = 31;
    else
        result = start(argv) == 0 ? 42 : 2;
    free(fbuf);
    free(pbuf);
    return (void *)result;
}
