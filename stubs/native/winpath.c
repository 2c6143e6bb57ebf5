/*
 * Stand-in for Windows path rules under Mono on Linux (LD_PRELOAD shim).
 * The program joins paths with '\' and names its C:\ folders; Mono 6.8 maps '\' (MONO_IOMAP) for
 * FileStream only, not for Directory/File.Exists, so a folder made by one call is not found by another.
 * This library turns every '\' in a path handed to the C library into '/', so the program's C:\ folders are
 * folders under C: in the working folder for every call alike. Paths without '\' pass unchanged.
 * Build: gcc -shared -fPIC -O2 -o libwinpath.so winpath.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <dirent.h>
#include <fcntl.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <sys/statfs.h>
#include <sys/statvfs.h>
#include <sys/time.h>
#include <unistd.h>

/* Copies path into buf with '\' made '/', or returns path itself when it has none. */
static const char *map(const char *path, char *buf)
{
	if (path == NULL || strchr(path, '\\') == NULL) return path;
	size_t n = strlen(path);
	if (n >= 4096) n = 4095;
	for (size_t i = 0; i < n; i++) buf[i] = path[i] == '\\' ? '/' : path[i];
	buf[n] = '\0';
	return buf;
}

#define REAL(name) static __typeof__(name) *real_##name; if (!real_##name) real_##name = dlsym(RTLD_NEXT, #name)

/* Functions taking one path first. */
#define WRAP1(ret, name, params, args) \
	ret name params { char b[4096]; REAL(name); path = map(path, b); return real_##name args; }
/* Functions taking a directory fd and a path. */
#define WRAPAT(ret, name, params, args) \
	ret name params { char b[4096]; REAL(name); path = map(path, b); return real_##name args; }
/* Functions taking two paths. */
#define WRAP2(ret, name, params, args) \
	ret name params { char b1[4096], b2[4096]; REAL(name); from = map(from, b1); to = map(to, b2); return real_##name args; }

int open(const char *path, int flags, ...)
{
	char b[4096]; mode_t mode = 0; REAL(open);
	if (flags & (O_CREAT | O_TMPFILE)) { va_list ap; va_start(ap, flags); mode = va_arg(ap, mode_t); va_end(ap); }
	return real_open(map(path, b), flags, mode);
}
int open64(const char *path, int flags, ...)
{
	char b[4096]; mode_t mode = 0; REAL(open64);
	if (flags & (O_CREAT | O_TMPFILE)) { va_list ap; va_start(ap, flags); mode = va_arg(ap, mode_t); va_end(ap); }
	return real_open64(map(path, b), flags, mode);
}
int openat(int dirfd, const char *path, int flags, ...)
{
	char b[4096]; mode_t mode = 0; REAL(openat);
	if (flags & (O_CREAT | O_TMPFILE)) { va_list ap; va_start(ap, flags); mode = va_arg(ap, mode_t); va_end(ap); }
	return real_openat(dirfd, map(path, b), flags, mode);
}
int openat64(int dirfd, const char *path, int flags, ...)
{
	char b[4096]; mode_t mode = 0; REAL(openat64);
	if (flags & (O_CREAT | O_TMPFILE)) { va_list ap; va_start(ap, flags); mode = va_arg(ap, mode_t); va_end(ap); }
	return real_openat64(dirfd, map(path, b), flags, mode);
}

WRAP1(int, creat, (const char *path, mode_t mode), (path, mode))
WRAP1(FILE *, fopen, (const char *path, const char *mode), (path, mode))
WRAP1(FILE *, fopen64, (const char *path, const char *mode), (path, mode))
WRAP1(int, stat, (const char *path, struct stat *st), (path, st))
WRAP1(int, stat64, (const char *path, struct stat64 *st), (path, st))
WRAP1(int, lstat, (const char *path, struct stat *st), (path, st))
WRAP1(int, lstat64, (const char *path, struct stat64 *st), (path, st))
WRAP1(int, access, (const char *path, int mode), (path, mode))
WRAP1(int, rmdir, (const char *path), (path))
WRAP1(int, unlink, (const char *path), (path))
WRAP1(DIR *, opendir, (const char *path), (path))
WRAP1(int, chmod, (const char *path, mode_t mode), (path, mode))
WRAP1(int, chown, (const char *path, uid_t u, gid_t g), (path, u, g))
WRAP1(int, lchown, (const char *path, uid_t u, gid_t g), (path, u, g))
WRAP1(int, chdir, (const char *path), (path))
WRAP1(char *, realpath, (const char *path, char *resolved), (path, resolved))
WRAP1(ssize_t, readlink, (const char *path, char *buf, size_t size), (path, buf, size))
WRAP1(int, truncate, (const char *path, off_t len), (path, len))
WRAP1(int, utimes, (const char *path, const struct timeval t[2]), (path, t))
WRAP1(int, lutimes, (const char *path, const struct timeval t[2]), (path, t))
WRAP1(int, statfs, (const char *path, struct statfs *s), (path, s))
WRAP1(int, statvfs, (const char *path, struct statvfs *s), (path, s))
WRAPAT(int, fstatat, (int fd, const char *path, struct stat *st, int flags), (fd, path, st, flags))
WRAPAT(int, fstatat64, (int fd, const char *path, struct stat64 *st, int flags), (fd, path, st, flags))
WRAPAT(int, faccessat, (int fd, const char *path, int mode, int flags), (fd, path, mode, flags))
WRAPAT(int, unlinkat, (int fd, const char *path, int flags), (fd, path, flags))
WRAPAT(int, fchmodat, (int fd, const char *path, mode_t mode, int flags), (fd, path, mode, flags))
WRAPAT(int, utimensat, (int fd, const char *path, const struct timespec t[2], int flags), (fd, path, t, flags))
/* Directory.CreateDirectory sees "C:\\A\\B" as one name and makes only it, so its parents are made here first. */
int mkdir(const char *path, mode_t mode)
{
	char b[4096]; REAL(mkdir);
	const char *p = map(path, b);
	if (p == b)
		for (char *s = b + 1; (s = strchr(s, '/')) != NULL; s++) { *s = '\0'; real_mkdir(b, mode); *s = '/'; }
	return real_mkdir(p, mode);
}
WRAP2(int, rename, (const char *from, const char *to), (from, to))
WRAP2(int, link, (const char *from, const char *to), (from, to))
WRAP2(int, symlink, (const char *from, const char *to), (from, to))
int renameat(int fd1, const char *from, int fd2, const char *to)
{
	char b1[4096], b2[4096]; REAL(renameat);
	return real_renameat(fd1, map(from, b1), fd2, map(to, b2));
}
