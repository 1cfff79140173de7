/*
 * Implements the save-picker interface by reporting false at once, and holds helpers that turn a
 * PredefinedFileType into MAUI PickOptions and FilePickerFileType values, with None giving null at
 * both levels.
 */
using System.IO;
using System.Threading.Tasks;
using DevExpress.Maui.Core;
using Microsoft.Maui.Storage;

namespace DevExpress.Maui.Core {
    public class SaveFilePicker : ISaveFilePicker {
        /// <summary>
        /// Completes synchronously with false; the stream, file name and file type are never read
        /// or written.
        /// </summary>
        Task<bool> ISaveFilePicker.SaveAsync(Stream stream, string fileName, PredefinedFileType fileType) {
            return Task.FromResult(false);
        }

        static PickOptions GetPickOptions(PredefinedFileType fileType) {
            // None returns null options instead of options whose FileTypes is null.
            if(fileType == PredefinedFileType.None)
                return null;
            return new PickOptions() {
                FileTypes = GetFilePickerFileType(fileType)
            };
        }

        static FilePickerFileType GetFilePickerFileType(PredefinedFileType fileType) {
            switch(fileType) {
                // The default label shares the None branch, so unlisted enum values also map to
                // null.
                default:
                case PredefinedFileType.None:
                    return null;
                case PredefinedFileType.Image:
                    return FilePickerFileType.Images;
                case PredefinedFileType.Png:
                    return FilePickerFileType.Png;
                case PredefinedFileType.Jpeg:
                    return FilePickerFileType.Jpeg;
                case PredefinedFileType.Video:
                    return FilePickerFileType.Videos;
                case PredefinedFileType.Pdf:
                    return FilePickerFileType.Pdf;
            }
        }
    }
}
