/* Stand-in for mpv-1.dll, the libmpv build the program loads by name: Debian's libmpv, which this
 * library links to, so GetProcAddress finds every mpv_* entry there. Only mpv_create and
 * mpv_command differ. With no GPU (Xvfb gives software OpenGL) mpv's video output probe skips
 * "gpu" and falls to "sdl", which opens its own window and ignores "wid"; gpu-sw lets "gpu" draw
 * into the given panel. loadfile's path gets slashes for the Windows separators, as winexec does
 * for the tools. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>

int mpv_set_option_string(void *ctx, const char *name, const char *data);

void *mpv_create(void)
{
    void *(*create)(void) = (void *(*)(void))dlsym(RTLD_NEXT, "mpv_create");
    void *ctx = create();
    if (ctx) mpv_set_option_string(ctx, "gpu-sw", "yes");
    return ctx;
}

int mpv_command(void *ctx, const char **args)
{
    int (*command)(void *, const char **) = (int (*)(void *, const char **))dlsym(RTLD_NEXT, "mpv_command");
    if (!args[0] || strcmp(args[0], "loadfile") || !args[1]) return command(ctx, args);
    const char *given = args[1];
    char path[strlen(given) + 1], *c;
    for (c = strcpy(path, given); *c; c++) if (*c == '\\') *c = '/';
    args[1] = path;
    int result = command(ctx, args);
    args[1] = given;
    return result;
}
