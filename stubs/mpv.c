/* Stand-in for mpv-1.dll, the libmpv build the program loads by name: Debian's libmpv, which this
 * library links to, so GetProcAddress finds every mpv_* entry there. Only mpv_create differs: with
 * no GPU (Xvfb gives software OpenGL) mpv's video output probe skips "gpu" and falls to "sdl",
 * which opens its own window and ignores "wid"; gpu-sw lets "gpu" draw into the given panel. */
#define _GNU_SOURCE
#include <dlfcn.h>

int mpv_set_option_string(void *ctx, const char *name, const char *data);

void *mpv_create(void)
{
    void *(*create)(void) = (void *(*)(void))dlsym(RTLD_NEXT, "mpv_create");
    void *ctx = create();
    if (ctx) mpv_set_option_string(ctx, "gpu-sw", "yes");
    return ctx;
}
