/* Stand-in for Windows' shell32.dll under Mono (mapped by the dllmap of Hojin37.exe.config):
   ShellExecute opens a file as the desktop would; a .exe runs under mono. */
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/wait.h>
#include <unistd.h>

/* The directory of the running program: that of the first .exe on mono's command line. */
static int program_dir(char *out)
{
    char buf[8192];
    FILE *f = fopen("/proc/self/cmdline", "r");
    if (!f) return 0;
    size_t n = fread(buf, 1, sizeof buf - 1, f);
    fclose(f);
    buf[n] = 0;
    for (char *p = buf; p < buf + n; p += strlen(p) + 1) {
        size_t len = strlen(p);
        if (len > 4 && strcasecmp(p + len - 4, ".exe") == 0) {
            char *slash = strrchr(p, '/');
            if (!slash) return getcwd(out, PATH_MAX) != NULL;
            if (!realpath(p, out)) return 0;
            *strrchr(out, '/') = 0;
            return 1;
        }
    }
    return 0;
}

/* A relative name is looked for in the given directory, else the current one, then the program's. */
static int resolve(const char *file, const char *dir, char *out)
{
    char base[PATH_MAX];
    if (file[0] == '/') { snprintf(out, PATH_MAX, "%s", file); return access(out, F_OK) == 0; }
    if (dir && *dir) { snprintf(out, PATH_MAX, "%s/%s", dir, file); return access(out, F_OK) == 0; }
    snprintf(out, PATH_MAX, "%s", file);
    if (access(out, F_OK) == 0) return 1;
    if (!program_dir(base)) return 0;
    snprintf(out, PATH_MAX, "%s/%s", base, file);
    return access(out, F_OK) == 0;
}

/* Returns a value above 32 when the file was handed on, as Windows does; 2 when it is not found. */
intptr_t ShellExecute(void *hwnd, const char *verb, const char *file, const char *params, const char *dir, int show)
{
    char path[PATH_MAX];
    if (verb && *verb && strcmp(verb, "open") != 0) return 31; /* SE_ERR_NOASSOC */
    if (!file || !resolve(file, dir, path)) return 2;          /* ERROR_FILE_NOT_FOUND */
    size_t len = strlen(path);
    int exe = len > 4 && strcasecmp(path + len - 4, ".exe") == 0;
    pid_t pid = fork();
    if (pid < 0) return 8;
    if (pid == 0) {
        /* The opened program is detached from this one: it outlives it and leaves no zombie. */
        setsid();
        if (fork() != 0) _exit(0);
        const char *arg = params && *params ? params : NULL;
        if (exe) execlp("mono", "mono", path, arg, (char *)NULL);
        else execlp("xdg-open", "xdg-open", path, (char *)NULL);
        _exit(127);
    }
    waitpid(pid, NULL, 0);
    return 42;
}
