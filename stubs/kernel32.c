/* Stand-in for the two kernel32.dll entries the program calls to load libmpv at run time
 * (LoadLibrary, GetProcAddress), mapped here by the dllmap in App.config. LoadLibrary opens the
 * named library with dlopen, first as named (LD_LIBRARY_PATH), then beside this library, where
 * the build links mpv-1.dll to the system's libmpv. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>

void *LoadLibrary(const char *name)
{
    void *h = dlopen(name, RTLD_NOW);
    Dl_info self;
    char path[4096];
    if (h || !dladdr((void *)LoadLibrary, &self)) return h;
    snprintf(path, sizeof path, "%s", self.dli_fname);
    char *slash = strrchr(path, '/');
    snprintf(slash ? slash + 1 : path, sizeof path - (slash ? slash + 1 - path : 0), "%s", name);
    return dlopen(path, RTLD_NOW);
}

void *GetProcAddress(void *module, const char *name)
{
    return module ? dlsym(module, name) : NULL;
}
