/*
 * Tracks a content import, with a progress value starting at 0, a list of progress messages and
 * the latest message, plus plain fields for upload URL, length and MD5 hashes.
 */
using Velletra.Base.Settings;

namespace Velletra.Comm.Comm.NotifyApi
{
    public class NotifyImportContentInfo
    {
        public IReadonlySetting<float> Progress { get; } = new Setting<float>(0.0f);

        public NotifyList<string> ProgressMessages { get; } = new NotifyList<string>();

        public IReadonlySetting<string> LastProgressMessage { get; }
            = new Setting<string>("");

        /// <summary>
        /// Plain fields set directly by callers, unlike the read-only progress settings above.
        /// </summary>
        public string UploadContentUrl;
        public long UploadContentLength;
        public string UploadContentMd5Hash;
        public string PrimaryFile;
        public string ImportWorkId;
        public string PrimaryFileMd5Hash;
    }
}
