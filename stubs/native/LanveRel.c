/* Stand-in for LanveRel.dll, the native library of the product's filtering service, which is not
 * part of this source. Mono loads it as libLanveRel.so for DllImport("LanveRel.dll").
 * ConfigLock/ConfigUnlock: one exclusive lock shared by every process (flock on a file in /tmp).
 * NotifyConfigChanged/ConfigChanged: a change counter in a shared file; each process sees every
 * change once. The licence queries always answer "not activated" and "no trial days left". */
#include <dlfcn.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <sys/file.h>
#include <unistd.h>

#define LOCK_FILE "/tmp/LanveRel.config.lock"
#define CHANGE_FILE "/tmp/LanveRel.config.changes"

intptr_t ConfigLock(void)
{
    int fd = open(LOCK_FILE, O_RDWR | O_CREAT, 0666);
    flock(fd, LOCK_EX);
    return fd;
}

void ConfigUnlock(intptr_t lock)
{
    flock((int)lock, LOCK_UN);
    close((int)lock);
}

static long change_count(int add)
{
    long count = 0;
    int fd = open(CHANGE_FILE, O_RDWR | O_CREAT, 0666);
    flock(fd, LOCK_EX);
    FILE *f = fdopen(fd, "r+");
    if (fscanf(f, "%ld", &count) != 1)
        count = 0;
    if (add) {
        count++;
        rewind(f);
        fprintf(f, "%ld\n", count);
        fflush(f);
    }
    flock(fd, LOCK_UN);
    fclose(f);
    return count;
}

static long seen;

__attribute__((constructor)) static void start(void)
{
    seen = change_count(0);
}

void NotifyConfigChanged(void)
{
    change_count(1);
}

void ConfigChanged(void)
{
    /* Mono waits at exit for a thread in native code, so the wait ends when the runtime does. */
    int (*shutting_down)(void) = (int (*)(void))dlsym(RTLD_DEFAULT, "mono_runtime_is_shutting_down");
    long now;
    while ((now = change_count(0)) == seen) {
        if (shutting_down && shutting_down())
            return;
        usleep(100000);
    }
    seen = seen + 1 < now ? seen + 1 : now;
}

int32_t IsProductActivating(void)
{
    return 0;
}

int32_t IsTrialExpired(void)
{
    return 0;
}
