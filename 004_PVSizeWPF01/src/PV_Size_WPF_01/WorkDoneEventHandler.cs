/*
 * Declares a callback type that takes no arguments and returns nothing.
 */
namespace PV_Size_WPF_01
{
    public delegate void WorkDoneEventHandler();
}
