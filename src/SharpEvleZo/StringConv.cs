/*
 * An internal class with no members and no behaviour.
 */
namespace SharpEvleZo
{
    class StringConv
    {
    }
}
