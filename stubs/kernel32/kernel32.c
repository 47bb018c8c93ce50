/* Stand-in for Windows' kernel32 GetPrivateProfileString, which the module calls through
   DllImport("kernel32") to read its .ini files; Mono loads libkernel32.so beside the program. */
#include <ctype.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s)) s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1])) *--end = 0;
    return s;
}

/* Copies the value of key in [section] of the file, or def, into ret; returns its length. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char file[4096], line[4096], *p, *eq;
    const char *value = def ? def : "";
    int in = 0, n;
    FILE *f;
    snprintf(file, sizeof file, "%s", path);
    for (p = file; *p; p++) if (*p == '\\') *p = '/';
    f = fopen(file, "r");
    while (f && fgets(line, sizeof line, f)) {
        p = trim(line);
        if (*p == '[') {
            if ((eq = strchr(p, ']'))) *eq = 0;
            in = strcasecmp(trim(p + 1), section) == 0;
        } else if (in && (eq = strchr(p, '='))) {
            *eq = 0;
            if (strcasecmp(trim(p), key) == 0) { value = trim(eq + 1); break; }
        }
    }
    n = snprintf(ret, size, "%s", value);
    if (f) fclose(f);
    return n < size ? n : size - 1;
}
