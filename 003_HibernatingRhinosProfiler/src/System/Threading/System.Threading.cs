/*
 * Declares LockRecursionPolicy in System.Threading, with no-recursion and recursion-supported
 * choices.
 */
namespace System.Threading
{
    public enum LockRecursionPolicy
    {
        NoRecursion,
        SupportsRecursion,
    }
}
