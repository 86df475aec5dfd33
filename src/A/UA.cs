/*
 * Empty sealed class; the NamedEntry tests use an instance only by reference.
 */
namespace A
{
    public sealed class UA
    {
    }
}
