/* Stand-in for the Windows shell's shell32.dll, a host that is not here. Mono loads it as
 * libshell32.so for DllImport("shell32.dll"). ShellExecuteEx says which verb it was asked to run
 * on which file (the properties dialog is the shell's own) and answers that it accepted. */
#include <stdint.h>
#include <stdio.h>

typedef struct {
    int32_t cbSize;
    uint32_t fMask;
    void *hwnd;
    const char *lpVerb;
    const char *lpFile;
    const char *lpParameters;
    const char *lpDirectory;
    int32_t nShow;
    void *hInstApp;
    void *lpIDList;
    const char *lpClass;
    void *hkeyClass;
    uint32_t dwHotKey;
    void *hIcon;
    void *hProcess;
} SHELLEXECUTEINFO;

int32_t ShellExecuteEx(SHELLEXECUTEINFO *info)
{
    printf("shell32: %s \"%s\"\n", info->lpVerb ? info->lpVerb : "open", info->lpFile ? info->lpFile : "");
    fflush(stdout);
    return 1;
}
