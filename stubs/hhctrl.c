/*
 * Stand-in for the Windows HTML Help viewer (hhctrl.ocx), a host program that this machine
 * lacks. The build compiles it to libhhctrl.ocx.so beside the program, where mono finds it for
 * DllImport("hhctrl.ocx"). It opens no help: it prints the file, command and topic it is asked
 * for and returns no window.
 */
#include <stdint.h>
#include <stdio.h>

int HtmlHelpW(int hwndCaller, const uint16_t *file, unsigned int command, unsigned int data)
{
    printf("HTML Help: file '");
    for (; file != NULL && *file != 0; file++)
        putchar(*file < 128 ? (int)*file : '?');
    printf("', command %u, data %u\n", command, data);
    fflush(stdout);
    return 0;
}
