/*
 * Resolves a local path for a file name, which App uses for its database, and shares content as a
 * named file.
 */
using System.Threading.Tasks;

namespace ZalnoVan.DependencyServices
{
    public interface ILocalFile
    {
        string GetLocalFilePath(string filename);

        Task ShareFile(string Title, string Message, string FileName, string Content);
    }
}
