// Stand-in for the cloud backup service (a server not part of this program): nothing is backed
// up to a cloud here, so backup is off and no return has a backup date.
using System;

namespace Intuit.Dalvevik.Wte.Service.CloudStore
{
    public interface ICloudStoreService
    {
        /// <summary>Date of the return's last cloud backup; DateTime.MinValue when none.</summary>
        DateTime GetLastBackupDateTime(string fullFileName);

        bool IsBackupToCloudEnabled();
    }

    public class CloudStoreService : ICloudStoreService
    {
        public DateTime GetLastBackupDateTime(string fullFileName)
        {
            return DateTime.MinValue;
        }

        public bool IsBackupToCloudEnabled()
        {
            return false;
        }
    }
}
