// Replacement for the LZMA SDK's ICodeProgress (SevenZip): told how far a coder has got.
namespace SevenZip
{
    public interface ICodeProgress
    {
        void SetProgress(long inSize, long outSize);
    }
}
