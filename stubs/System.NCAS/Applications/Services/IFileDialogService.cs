// Stand-in for the parts' MVVM framework (System.NCAS), written from its callers.
namespace System.NCAS.Applications.Services
{
    /// <summary>
    /// Asks the user for a file to open or save.
    /// </summary>
    public interface IFileDialogService
    {
        FileDialogResult ShowOpenFileDialog(FileType fileType);

        FileDialogResult ShowSaveFileDialog(FileType fileType, string defaultFileName);
    }

    /// <summary>
    /// A kind of file: its description and its extension (such as ".rmd").
    /// </summary>
    public class FileType
    {
        public FileType(string description, string fileExtension)
        {
            Description = description;
            FileExtension = fileExtension;
        }

        public string Description { get; }

        public string FileExtension { get; }
    }

    /// <summary>
    /// The file the user chose; without one (the dialog was cancelled) it is not valid.
    /// </summary>
    public class FileDialogResult
    {
        public FileDialogResult()
        {
        }

        public FileDialogResult(string fileName)
        {
            FileName = fileName;
        }

        public bool IsValid
        {
            get { return FileName != null; }
        }

        public string FileName { get; }
    }
}
