/*
 * Stand-in for Windows' window list (user32.dll), which Linux does not have. Built by VelviDex's
 * build into libuser32.so, where Mono finds DllImport("user32.dll"). The windows are read from
 * the text file named by the environment variable WINDOW_LIST, again at each call: one window a
 * line, its class and its title split by a tab. A window's handle is its line number.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>

/* Walks the list; returns the number of the first line whose class and title match (a null
   class or title matches any) and, when wanted is that number, copies its title out. */
static long walk(const char *class_name, const char *title, long wanted, char *title_out, size_t out_size)
{
    const char *path = getenv("WINDOW_LIST");
    FILE *list = path ? fopen(path, "r") : NULL;
    char line[4096];
    long number = 0, found = 0;

    if (!list)
        return 0;
    while (!found && fgets(line, sizeof line, list)) {
        char *tab, *line_title = "";
        number++;
        line[strcspn(line, "\r\n")] = '\0';
        tab = strchr(line, '\t');
        if (tab) {
            *tab = '\0';
            line_title = tab + 1;
        }
        if (wanted ? number == wanted
                   : (!class_name || strcmp(class_name, line) == 0) && (!title || strcmp(title, line_title) == 0)) {
            found = number;
            if (title_out)
                snprintf(title_out, out_size, "%s", line_title);
        }
    }
    fclose(list);
    return found;
}

void *FindWindow(const char *class_name, const char *window_name)
{
    return (void *)(intptr_t)walk(class_name, window_name, 0, NULL, 0);
}

/* Copies the window's title, cut to max_count - 1 characters as on Windows (and, since Mono's
   buffer is counted in bytes, never past max_count - 1 bytes or through a character), and
   returns the number of characters copied; 0 for no such window. */
int GetWindowText(void *window, char *text, int max_count)
{
    char title[4096];
    int bytes = 0, chars = 0;

    if (max_count <= 0)
        return 0;
    if ((intptr_t)window <= 0 || !walk(NULL, NULL, (long)(intptr_t)window, title, sizeof title))
        title[0] = '\0';
    while (title[bytes] && chars < max_count - 1) {
        int size = 1;
        while ((title[bytes + size] & 0xC0) == 0x80)
            size++;
        if (bytes + size > max_count - 1)
            break;
        bytes += size;
        chars++;
    }
    memcpy(text, title, bytes);
    text[bytes] = '\0';
    return chars;
}
