/* Stand-in for the host's native FeaturesBridge.DLL: each entry point appends one line, its
   name and arguments, to the file named by the environment variable FEATURESBRIDGE_LOG. */
#include <stdio.h>
#include <stdlib.h>
#include <inttypes.h>
#include <stdarg.h>

static void log_line(const char *format, ...)
{
    const char *path = getenv("FEATURESBRIDGE_LOG");
    FILE *file;
    va_list args;

    if (path == NULL || *path == '\0')
        return;
    file = fopen(path, "a");
    if (file == NULL)
        return;
    va_start(args, format);
    vfprintf(file, format, args);
    va_end(args);
    fputc('\n', file);
    fclose(file);
}

void TrackFormObjEvent(uint64_t code)
{
    log_line("TrackFormObjEvent %" PRIu64, code);
}

void TrackCustomizeViewBalancesEvents(uint64_t code)
{
    log_line("TrackCustomizeViewBalancesEvents %" PRIu64, code);
}

void SetBrowserGridFromLeftNav(const char *browserName)
{
    log_line("SetBrowserGridFromLeftNav %s", browserName);
}

void LaunchCustomBrowser(const char *url, const char *browserName, const char *postdata)
{
    log_line("LaunchCustomBrowser %s %s %s", url, browserName, postdata);
}

void SetEcoboxVisible(const char *browserName)
{
    log_line("SetEcoboxVisible %s", browserName);
}
