/*
 * A two-valued choice, first or second, that each KeyboardPair is constructed with.
 */
namespace RuTastComponents
{
    public enum ActiveKeyboardLayout
    {
        first,
        second
    }
}
