/*
 * Stand-in for the outside programs the EMS program starts (ECG acquisition and analysis programs,
 * viewers, the PDF reader, the mail program): those programs can't be had here. Whatever name it is
 * copied or named under, it appends one line with the arguments it was started with (separated by
 * tabs) to the file EMS_EXTERNAL_ARGS names, or else to "<its own path>.args", and ends.
 */
#include <limits.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    char self[PATH_MAX], file[PATH_MAX + 8];
    const char *name = getenv("EMS_EXTERNAL_ARGS");
    FILE *out;
    ssize_t n;
    int i;
    if (name == NULL || name[0] == '\0')
    {
        n = readlink("/proc/self/exe", self, sizeof self - 1);
        if (n < 0)
            return 1;
        self[n] = '\0';
        snprintf(file, sizeof file, "%s.args", self);
        name = file;
    }
    out = fopen(name, "a");
    if (out == NULL)
        return 1;
    for (i = 1; i < argc; i++)
        fprintf(out, i == 1 ? "%s" : "\t%s", argv[i]);
    fputc('\n', out);
    fclose(out);
    return 0;
}
