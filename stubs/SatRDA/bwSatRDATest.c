/*
 * Stand-in for bwSatRDATest.dll, the native helper of the outside satellite data server (satrda/satserver.exe),
 * which can't be had here. A plain stand-in with the three exports that 007 SatRDAServer calls, built off Windows
 * by 007's project into libbwSatRDATest.so (dllmap: stubs/SatRDA/MILELOR.SvrMgr.Core.dll.config):
 *   BwSatRDATestConn(addr "host:port", db)  1 when a TCP connection to host:port opens, else 0 (no satellite protocol);
 *   BwExecFile(file, params, show)          starts file with params split on spaces; 1 when started, else 0;
 *   BwSatRDAEncryptProvider(input)          returns the input unchanged: there is no satellite server to decrypt it.
 */
#include <netdb.h>
#include <spawn.h>
#include <stdlib.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

extern char **environ;

int BwSatRDATestConn(const char *addr, const char *db)
{
    char host[256];
    const char *colon = addr ? strrchr(addr, ':') : NULL;
    struct addrinfo hints = {0}, *res = NULL;
    int ok = 0;
    (void)db;
    if (!colon || colon - addr >= (long)sizeof(host))
        return 0;
    memcpy(host, addr, colon - addr);
    host[colon - addr] = '\0';
    hints.ai_socktype = SOCK_STREAM;
    if (getaddrinfo(host, colon + 1, &hints, &res) != 0)
        return 0;
    int fd = socket(res->ai_family, res->ai_socktype, res->ai_protocol);
    if (fd >= 0) {
        ok = connect(fd, res->ai_addr, res->ai_addrlen) == 0;
        close(fd);
    }
    freeaddrinfo(res);
    return ok;
}

int BwExecFile(const char *file, const char *params, int show)
{
    char *copy = strdup(params ? params : ""), *argv[32], *tok, *save = NULL;
    int argc = 0;
    pid_t pid;
    (void)show;
    argv[argc++] = (char *)file;
    for (tok = strtok_r(copy, " ", &save); tok && argc < 31; tok = strtok_r(NULL, " ", &save))
        argv[argc++] = tok;
    argv[argc] = NULL;
    int started = file && access(file, X_OK) == 0 && posix_spawn(&pid, file, NULL, NULL, argv, environ) == 0;
    free(copy);
    return started;
}

char *BwSatRDAEncryptProvider(const char *input)
{
    /* Mono frees a returned string with free(). */
    return strdup(input ? input : "");
}
