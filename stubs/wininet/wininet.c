/*
 * Stand-in for Windows' wininet.dll, which Mono can't load on Linux: the two calls
 * that msgSystem imports (FrmLogin: InternetGetConnectedState, FrmMain: InternetSetCookie).
 * Build: gcc -shared -fPIC -o libwininet.so wininet.c; put its folder on LD_LIBRARY_PATH.
 */
#include <ifaddrs.h>
#include <net/if.h>

#define INTERNET_CONNECTION_LAN 0x02
#define INTERNET_CONNECTION_OFFLINE 0x20

/* TRUE with the LAN flag when an interface other than loopback is up. */
int InternetGetConnectedState(int *flags, int reserved)
{
    struct ifaddrs *list, *a;
    int up = 0;
    (void)reserved;
    if (getifaddrs(&list) == 0) {
        for (a = list; a; a = a->ifa_next)
            if ((a->ifa_flags & IFF_UP) && !(a->ifa_flags & IFF_LOOPBACK))
                up = 1;
        freeifaddrs(list);
    }
    if (flags)
        *flags = up ? INTERNET_CONNECTION_LAN : INTERNET_CONNECTION_OFFLINE;
    return up;
}

/* No browser engine keeps cookies here: TRUE when the URL and the cookie data are given. */
int InternetSetCookie(const char *url, const char *name, const char *data)
{
    (void)name;
    return url && *url && data != 0;
}
