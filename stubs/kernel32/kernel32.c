/* Stand-in for the ini calls of Windows' kernel32, which Mono on Linux does not have.
   Built by src/VideoAlarm.csproj into libkernel32.so beside VideoAlarm.exe, where Mono's
   DllImport("kernel32") finds it. Reads and writes the ini file for real. */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE 1024

/* Trims white space at both ends, in place. */
static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* Gives the section named by a "[name]" line, or NULL for any other line. */
static char *section_of(char *line)
{
    char *s = trim(line), *close;
    if (*s != '[' || (close = strchr(s, ']')) == NULL)
        return NULL;
    *close = '\0';
    return trim(s + 1);
}

/* Splits a "key=value" line; gives the key and sets *value, or NULL for any other line. */
static char *key_of(char *line, char **value)
{
    char *equals = strchr(line, '=');
    if (equals == NULL)
        return NULL;
    *equals = '\0';
    *value = trim(equals + 1);
    return trim(line);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *retVal, int size, const char *filePath)
{
    char line[LINE], copy[LINE], *name, *value;
    const char *found = def ? def : "";
    int inSection = 0;
    FILE *file = fopen(filePath, "r");
    while (file != NULL && fgets(line, sizeof line, file) != NULL) {
        strcpy(copy, line);
        if ((name = section_of(copy)) != NULL)
            inSection = strcasecmp(name, section) == 0;
        else if (inSection && (name = key_of(line, &value)) != NULL && strcasecmp(name, key) == 0) {
            found = value;
            break;
        }
    }
    if (size > 0) {
        strncpy(retVal, found, size - 1);
        retVal[size - 1] = '\0';
    }
    if (file != NULL)
        fclose(file);
    return size > 0 ? (int)strlen(retVal) : 0;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
                              const char *filePath)
{
    char **lines = NULL, line[LINE], copy[LINE], *name, *ignored;
    int count = 0, i, inSection = 0, sectionEnd = -1, keyLine = -1;
    FILE *file = fopen(filePath, "r");
    if (file != NULL) {
        while (fgets(line, sizeof line, file) != NULL) {
            line[strcspn(line, "\r\n")] = '\0';
            lines = realloc(lines, (count + 1) * sizeof *lines);
            lines[count] = strdup(line);
            strcpy(copy, line);
            if ((name = section_of(copy)) != NULL)
                inSection = strcasecmp(name, section) == 0;
            else if (inSection && keyLine < 0 && (name = key_of(copy, &ignored)) != NULL
                     && strcasecmp(name, key) == 0)
                keyLine = count;
            if (inSection && *trim(strcpy(copy, line)) != '\0')
                sectionEnd = count;
            count++;
        }
        fclose(file);
    }
    if ((file = fopen(filePath, "w")) == NULL)
        return 0;
    for (i = 0; i < count; i++) {
        if (i == keyLine)
            fprintf(file, "%s=%s\n", key, value);
        else
            fprintf(file, "%s\n", lines[i]);
        if (i == sectionEnd && keyLine < 0)
            fprintf(file, "%s=%s\n", key, value);
        free(lines[i]);
    }
    if (sectionEnd < 0)
        fprintf(file, "[%s]\n%s=%s\n", section, key, value);
    free(lines);
    return fclose(file) == 0;
}
