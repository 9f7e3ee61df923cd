/*
 * Empty class that holds no members and is referenced nowhere.
 */
using VPtools;

namespace RegCheck
{
    class notused
    {
    }
}
