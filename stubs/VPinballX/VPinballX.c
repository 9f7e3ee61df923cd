/*
 * Stand-in for the table player VPinballX.exe (a host program that does not run here).
 * Built with gcc as a native executable named VPinballX.exe, so that the launcher's
 * Process.GetProcessesByName("VPinballx") finds and kills it as it would the real one.
 * It writes the arguments it was given to its standard output, then stays up like a game
 * in play for about 30 seconds unless it is killed, and exits 0.
 */
#include <stdio.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    int i;
    for (i = 1; i < argc; i++)
        printf("%s\n", argv[i]);
    fflush(stdout);
    sleep(30);
    return 0;
}
