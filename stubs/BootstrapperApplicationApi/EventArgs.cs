// Stand-in for the WiX bootstrapper-application API (WixToolset.BootstrapperApplicationApi), which
// the package registry here does not serve: the arguments of the engine's events, with the
// properties the installer UI reads. Status values are HRESULTs: 0 is success.
using System;

namespace WixToolset.BootstrapperApplicationApi
{
    public class StartupEventArgs : EventArgs { }
    public class ShutdownEventArgs : EventArgs { }
    public class DetectForwardCompatibleBundleEventArgs : EventArgs { }
    public class DetectRelatedMsiPackageEventArgs : EventArgs { }
    public class DetectUpdateBeginEventArgs : EventArgs { }
    public class DetectUpdateEventArgs : EventArgs { }
    public class DetectUpdateCompleteEventArgs : EventArgs { }
    public class DetectPackageBeginEventArgs : EventArgs { }
    public class DetectMsiFeatureEventArgs : EventArgs { }
    public class DetectPackageCompleteEventArgs : EventArgs { }
    public class PlanBeginEventArgs : EventArgs { }
    public class PlanRelatedBundleEventArgs : EventArgs { }
    public class PlanPackageBeginEventArgs : EventArgs { }
    public class PlanMsiFeatureEventArgs : EventArgs { }
    public class PlanPackageCompleteEventArgs : EventArgs { }
    public class ApplyBeginEventArgs : EventArgs { }
    public class RegisterBeginEventArgs : EventArgs { }
    public class RegisterCompleteEventArgs : EventArgs { }
    public class CacheAcquireCompleteEventArgs : EventArgs { }
    public class CacheVerifyCompleteEventArgs : EventArgs { }
    public class CacheCompleteEventArgs : EventArgs { }
    public class ExecuteBeginEventArgs : EventArgs { }
    public class ExecutePatchTargetEventArgs : EventArgs { }
    public class ExecuteMsiMessageEventArgs : EventArgs { }
    public class ExecuteCompleteEventArgs : EventArgs { }
    public class ProgressEventArgs : EventArgs { }
    public class LaunchApprovedExeBeginEventArgs : EventArgs { }
    public class LaunchApprovedExeCompleteEventArgs : EventArgs { }
    public class UnregisterBeginEventArgs : EventArgs { }
    public class UnregisterCompleteEventArgs : EventArgs { }

    /// <summary>A bundle found installed that is related to this one; Version is its bundle version.</summary>
    public class DetectRelatedBundleEventArgs : EventArgs
    {
        public DetectRelatedBundleEventArgs(RelationType relationType, string version) { RelationType = relationType; Version = version; }
        public RelationType RelationType { get; }
        public string Version { get; }
    }

    public class DetectCompleteEventArgs : EventArgs
    {
        public DetectCompleteEventArgs(int status) { Status = status; }
        public int Status { get; }
    }

    public class PlanCompleteEventArgs : EventArgs
    {
        public PlanCompleteEventArgs(int status) { Status = status; }
        public int Status { get; }
    }

    public class CachePackageCompleteEventArgs : EventArgs
    {
        public CachePackageCompleteEventArgs(string packageId, int status) { PackageId = packageId; Status = status; }
        public string PackageId { get; }
        public int Status { get; }
    }

    public class ExecutePackageBeginEventArgs : EventArgs
    {
        public ExecutePackageBeginEventArgs(string packageId) { PackageId = packageId; }
        public string PackageId { get; }
    }

    public class ExecuteProgressEventArgs : EventArgs
    {
        public ExecuteProgressEventArgs(int progressPercentage, int overallPercentage)
        {
            ProgressPercentage = progressPercentage;
            OverallPercentage = overallPercentage;
        }

        public int ProgressPercentage { get; }
        public int OverallPercentage { get; }
    }

    /// <summary>The application answers through Result: Retry asks again, any other answer goes on.</summary>
    public class ExecuteFilesInUseEventArgs : EventArgs
    {
        public ExecuteFilesInUseEventArgs(string packageId) { PackageId = packageId; }
        public string PackageId { get; }
        public Result Result { get; set; }
    }

    public class ExecutePackageCompleteEventArgs : EventArgs
    {
        public ExecutePackageCompleteEventArgs(string packageId, int status) { PackageId = packageId; Status = status; }
        public string PackageId { get; }
        public int Status { get; }
    }

    public class ErrorEventArgs : EventArgs
    {
        /// <summary>
        /// This stub keeps only the error code and message and drops the error type, package id, UI
        /// hint, data, recommendation and result, whereas the library's ErrorEventArgs exposes
        /// those as properties and lets the application set Result.
        /// </summary>
        public ErrorEventArgs(ErrorType errorType, string packageId, int errorCode, string errorMessage, int dwUIHint,
            string[] data, Result recommendation, Result result)
        {
            ErrorCode = errorCode;
            ErrorMessage = errorMessage;
        }

        public int ErrorCode { get; }
        public string ErrorMessage { get; }
    }

    public class ApplyCompleteEventArgs : EventArgs
    {
        public ApplyCompleteEventArgs(int status, ApplyRestart restart) { Status = status; Restart = restart; }
        public int Status { get; }
        public ApplyRestart Restart { get; }
    }
}
