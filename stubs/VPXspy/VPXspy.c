/*
 * Stand-in for the spy tool VPXspy.exe (an external program that is not to be had here).
 * Built with gcc into VPtools' output folder, where the Data tab's Spy button starts it.
 * It writes the table file name it was given to its standard output and exits.
 */
#include <stdio.h>

int main(int argc, char **argv)
{
    printf("VPXspy: %s\n", argc > 1 ? argv[1] : "");
    return 0;
}
