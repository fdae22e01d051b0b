/*
 * Declares a delegate type for callbacks that take no arguments and return nothing.
 */
namespace MILELIA.Common
{
    public delegate void ShortCutDelegate();
}
