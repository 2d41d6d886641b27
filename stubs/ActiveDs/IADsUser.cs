// Stand-in for the ADSI interop interface IADsUser, which a directory entry's native object
// implements on Windows. Under Mono DirectoryEntry.NativeObject throws, so no object implements it here.
namespace ActiveDs
{
    public interface IADsUser
    {
        bool AccountDisabled { get; }
        bool IsAccountLocked { get; }
    }
}
