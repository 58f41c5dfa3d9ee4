/* Stand-in for the two kernel32 INI functions that src/Components/IniFile.cs calls
 * (GetPrivateProfileString, WritePrivateProfileString), which Mono cannot find off Windows.
 * Built into libkernel32.so beside the exe. Real reading and writing of the INI file;
 * a relative file name is taken from the current directory. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE 1024

static char *trim(char *s)
{
    char *end;
    while (*s == ' ' || *s == '\t') s++;
    end = s + strlen(s);
    while (end > s && strchr(" \t\r\n", end[-1])) *--end = '\0';
    return s;
}

/* 1 if the line is the header of the section, 0 if another header, -1 if no header */
static int is_section(const char *line, const char *section)
{
    size_t n = strlen(section);
    if (line[0] != '[') return -1;
    return strncasecmp(line + 1, section, n) == 0 && line[1 + n] == ']';
}

/* points at the value if the line is key=value for the key, else NULL */
static char *key_value(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (!eq) return NULL;
    *eq = '\0';
    if (strcasecmp(trim(line), key) != 0) { *eq = '='; return NULL; }
    return trim(eq + 1);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char buf[LINE];
    const char *found = def ? def : "";
    int in = 0;
    FILE *f = fopen(file, "r");
    if (f) {
        while (fgets(buf, sizeof buf, f)) {
            char *line = trim(buf), *value;
            int s = is_section(line, section);
            if (s >= 0) { in = s; continue; }
            if (in && (value = key_value(line, key))) { found = value; break; }
        }
    }
    if (size > 0) {
        strncpy(ret, found, size - 1);
        ret[size - 1] = '\0';
    }
    if (f) fclose(f);
    return size > 0 ? (int)strlen(ret) : 0;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val, const char *file)
{
    char buf[LINE], copy[LINE];
    char *out = NULL;
    size_t len = 0;
    int in = 0, done = 0;
    FILE *f = fopen(file, "r"), *mem = open_memstream(&out, &len);
    if (!mem) return 0;
    while (f && fgets(buf, sizeof buf, f)) {
        char *line;
        int s;
        strcpy(copy, buf);
        line = trim(copy);
        s = is_section(line, section);
        if (s >= 0) {
            if (in && !done) { fprintf(mem, "%s=%s\n", key, val); done = 1; }
            in = s;
        } else if (in && !done && key_value(line, key)) {
            fprintf(mem, "%s=%s\n", key, val);
            done = 1;
            continue;
        }
        fputs(buf, mem);
        if (buf[strlen(buf) - 1] != '\n') fputc('\n', mem);
    }
    if (f) fclose(f);
    if (!done) {
        if (!in) fprintf(mem, "[%s]\n", section);
        fprintf(mem, "%s=%s\n", key, val);
    }
    fclose(mem);
    f = fopen(file, "w");
    if (f) {
        fwrite(out, 1, len, f);
        fclose(f);
    }
    free(out);
    return f != NULL;
}
