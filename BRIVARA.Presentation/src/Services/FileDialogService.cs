using System.ComponentModel.Composition;
using System.NCAS.Applications.Services;
using Microsoft.Win32;

namespace BRIVARA.Presentation.Services
{
    /// <summary>
    /// Shows the open and save file dialogs for one file type; a cancelled dialog gives an invalid result.
    /// </summary>
    [Export(typeof(IFileDialogService))]
    public class FileDialogService : IFileDialogService
    {
        public FileDialogResult ShowOpenFileDialog(FileType fileType)
        {
            return Show(new OpenFileDialog(), fileType, null);
        }

        public FileDialogResult ShowSaveFileDialog(FileType fileType, string defaultFileName)
        {
            return Show(new SaveFileDialog(), fileType, defaultFileName);
        }

        private static FileDialogResult Show(FileDialog dialog, FileType fileType, string defaultFileName)
        {
            // For example "Reforestation Modelling Documents (*.rmd)|*.rmd".
            dialog.Filter = string.Format("{0} (*{1})|*{1}", fileType.Description, fileType.FileExtension);
            dialog.DefaultExt = fileType.FileExtension;
            dialog.FileName = defaultFileName ?? "";
            return dialog.ShowDialog() == true ? new FileDialogResult(dialog.FileName) : new FileDialogResult();
        }
    }
}
