/* Stand-in for Windows' path rules (LD_PRELOAD for FENROVO, FENROVO_DBRepair and the tests): the
 * programs name their folders Windows' way (C:\Program Files\FENROVO\log\...), where `\` parts the
 * folders; on Linux `\` is an ordinary character, so each file would be one name in the working
 * folder and a folder listing would find none. Here, for every path that holds a backslash, the libc calls
 * that take paths and that Mono's file calls and SQLite use see it with each `\` turned into `/`:
 * C:\Program Files\FENROVO\log\x.log is the file x.log in the folder C:/Program Files/FENROVO/log
 * under the working folder. mkdir also makes the missing parents, as Directory.CreateDirectory does
 * on Windows (Mono looks for the parents by `/`, so it hands mkdir the whole Windows path at once).
 * Paths without a backslash go through unchanged.
 * Build: gcc -shared -fPIC -o /tmp/winpath.so winpath.c -ldl */
#define _GNU_SOURCE
#include <dirent.h>
#include <dlfcn.h>
#include <fcntl.h>
#include <limits.h>
#include <stdarg.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/time.h>
#include <unistd.h>
#include <utime.h>

/* The path as Windows reads it: p itself when it holds no backslash, else b with `/` for each `\`. */
static const char *fix(const char *p, char *b)
{
    if (!p || !strchr(p, '\\') || strlen(p) >= PATH_MAX) return p;
    char *d = b;
    for (; *p; p++) *d++ = *p == '\\' ? '/' : *p;
    *d = 0;
    return b;
}

/* Declares real, the next (libc's) definition of the wrapped call, and b, the room for a fixed path. */
#define REAL(name) static __typeof__(name) *real; if (!real) real = dlsym(RTLD_NEXT, #name); char b[PATH_MAX]
/* open's third argument is there only with O_CREAT or O_TMPFILE; reading it anyway is harmless. */
#define MODE(flags) va_list ap; va_start(ap, flags); mode_t m = va_arg(ap, mode_t); va_end(ap)

int open(const char *p, int fl, ...) { MODE(fl); REAL(open); return real(fix(p, b), fl, m); }
int open64(const char *p, int fl, ...) { MODE(fl); REAL(open64); return real(fix(p, b), fl, m); }
int openat(int dir, const char *p, int fl, ...) { MODE(fl); REAL(openat); return real(dir, fix(p, b), fl, m); }
int openat64(int dir, const char *p, int fl, ...) { MODE(fl); REAL(openat64); return real(dir, fix(p, b), fl, m); }
int stat(const char *p, struct stat *s) { REAL(stat); return real(fix(p, b), s); }
int stat64(const char *p, struct stat64 *s) { REAL(stat64); return real(fix(p, b), s); }
int lstat(const char *p, struct stat *s) { REAL(lstat); return real(fix(p, b), s); }
int lstat64(const char *p, struct stat64 *s) { REAL(lstat64); return real(fix(p, b), s); }
int fstatat(int dir, const char *p, struct stat *s, int fl) { REAL(fstatat); return real(dir, fix(p, b), s, fl); }
int fstatat64(int dir, const char *p, struct stat64 *s, int fl) { REAL(fstatat64); return real(dir, fix(p, b), s, fl); }
int access(const char *p, int mode) { REAL(access); return real(fix(p, b), mode); }
int rmdir(const char *p) { REAL(rmdir); return real(fix(p, b)); }
int unlink(const char *p) { REAL(unlink); return real(fix(p, b)); }
int rename(const char *from, const char *to) { char b2[PATH_MAX]; REAL(rename); return real(fix(from, b), fix(to, b2)); }
int link(const char *from, const char *to) { char b2[PATH_MAX]; REAL(link); return real(fix(from, b), fix(to, b2)); }
DIR *opendir(const char *p) { REAL(opendir); return real(fix(p, b)); }
int chmod(const char *p, mode_t mode) { REAL(chmod); return real(fix(p, b), mode); }
int utime(const char *p, const struct utimbuf *t) { REAL(utime); return real(fix(p, b), t); }
int utimes(const char *p, const struct timeval t[2]) { REAL(utimes); return real(fix(p, b), t); }
int utimensat(int dir, const char *p, const struct timespec t[2], int fl) { REAL(utimensat); return real(dir, fix(p, b), t, fl); }
ssize_t readlink(const char *p, char *buf, size_t n) { REAL(readlink); return real(fix(p, b), buf, n); }
char *realpath(const char *p, char *resolved) { REAL(realpath); return real(fix(p, b), resolved); }
int truncate(const char *p, off_t len) { REAL(truncate); return real(fix(p, b), len); }

int mkdir(const char *p, mode_t mode)
{
    REAL(mkdir);
    const char *f = fix(p, b);
    if (f == b)   /* each missing parent first; one that is there already fails harmlessly */
        for (char *s = b + 1; (s = strchr(s, '/')) && s[1]; *s++ = '/') {
            *s = 0;
            real(b, mode);
        }
    return real(f, mode);
}
