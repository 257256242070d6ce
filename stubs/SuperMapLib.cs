// Stand-in for the native control's companion type library (SuperMapLib), which no package
// registry serves. It holds only the type that this library names; nothing here calls a member.
namespace SuperMapLib
{
    /// <summary>
    /// Stand-in for the native long-array object that GetSelectedRowSMID returns.
    /// </summary>
    public interface soLongArray
    {
    }
}
