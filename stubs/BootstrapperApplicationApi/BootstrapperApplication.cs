// Stand-in for the WiX bootstrapper-application API (WixToolset.BootstrapperApplicationApi), which
// the package registry here does not serve: the base class of a bootstrapper application. The
// engine calls Run, then raises each event through its protected On… method.
using System;

namespace WixToolset.BootstrapperApplicationApi
{
    /// <summary>
    /// Unlike the WiX class, which implements IBootstrapperApplication so that the engine's
    /// callbacks reach these On methods, this stub implements no interface, and each On method here
    /// only invokes its event.
    /// </summary>
    public abstract class BootstrapperApplication
    {
        public IEngine Engine { get; internal set; }

        public IBootstrapperCommand Command { get; internal set; }

        /// <summary>Runs the application; the engine ends when it returns.</summary>
        protected internal abstract void Run();

        public event EventHandler<StartupEventArgs> Startup;
        protected internal virtual void OnStartup(StartupEventArgs args) { Startup?.Invoke(this, args); }

        public event EventHandler<ShutdownEventArgs> Shutdown;
        protected internal virtual void OnShutdown(ShutdownEventArgs args) { Shutdown?.Invoke(this, args); }

        public event EventHandler<DetectForwardCompatibleBundleEventArgs> DetectForwardCompatibleBundle;
        protected internal virtual void OnDetectForwardCompatibleBundle(DetectForwardCompatibleBundleEventArgs args) { DetectForwardCompatibleBundle?.Invoke(this, args); }

        public event EventHandler<DetectRelatedBundleEventArgs> DetectRelatedBundle;
        protected internal virtual void OnDetectRelatedBundle(DetectRelatedBundleEventArgs args) { DetectRelatedBundle?.Invoke(this, args); }

        public event EventHandler<DetectRelatedMsiPackageEventArgs> DetectRelatedMsiPackage;
        protected internal virtual void OnDetectRelatedMsiPackage(DetectRelatedMsiPackageEventArgs args) { DetectRelatedMsiPackage?.Invoke(this, args); }

        public event EventHandler<DetectUpdateBeginEventArgs> DetectUpdateBegin;
        protected internal virtual void OnDetectUpdateBegin(DetectUpdateBeginEventArgs args) { DetectUpdateBegin?.Invoke(this, args); }

        public event EventHandler<DetectUpdateEventArgs> DetectUpdate;
        protected internal virtual void OnDetectUpdate(DetectUpdateEventArgs args) { DetectUpdate?.Invoke(this, args); }

        public event EventHandler<DetectUpdateCompleteEventArgs> DetectUpdateComplete;
        protected internal virtual void OnDetectUpdateComplete(DetectUpdateCompleteEventArgs args) { DetectUpdateComplete?.Invoke(this, args); }

        public event EventHandler<DetectPackageBeginEventArgs> DetectPackageBegin;
        protected internal virtual void OnDetectPackageBegin(DetectPackageBeginEventArgs args) { DetectPackageBegin?.Invoke(this, args); }

        public event EventHandler<DetectMsiFeatureEventArgs> DetectMsiFeature;
        protected internal virtual void OnDetectMsiFeature(DetectMsiFeatureEventArgs args) { DetectMsiFeature?.Invoke(this, args); }

        public event EventHandler<DetectPackageCompleteEventArgs> DetectPackageComplete;
        protected internal virtual void OnDetectPackageComplete(DetectPackageCompleteEventArgs args) { DetectPackageComplete?.Invoke(this, args); }

        public event EventHandler<DetectCompleteEventArgs> DetectComplete;
        protected internal virtual void OnDetectComplete(DetectCompleteEventArgs args) { DetectComplete?.Invoke(this, args); }

        public event EventHandler<PlanBeginEventArgs> PlanBegin;
        protected internal virtual void OnPlanBegin(PlanBeginEventArgs args) { PlanBegin?.Invoke(this, args); }

        public event EventHandler<PlanRelatedBundleEventArgs> PlanRelatedBundle;
        protected internal virtual void OnPlanRelatedBundle(PlanRelatedBundleEventArgs args) { PlanRelatedBundle?.Invoke(this, args); }

        public event EventHandler<PlanPackageBeginEventArgs> PlanPackageBegin;
        protected internal virtual void OnPlanPackageBegin(PlanPackageBeginEventArgs args) { PlanPackageBegin?.Invoke(this, args); }

        public event EventHandler<PlanMsiFeatureEventArgs> PlanMsiFeature;
        protected internal virtual void OnPlanMsiFeature(PlanMsiFeatureEventArgs args) { PlanMsiFeature?.Invoke(this, args); }

        public event EventHandler<PlanPackageCompleteEventArgs> PlanPackageComplete;
        protected internal virtual void OnPlanPackageComplete(PlanPackageCompleteEventArgs args) { PlanPackageComplete?.Invoke(this, args); }

        public event EventHandler<PlanCompleteEventArgs> PlanComplete;
        protected internal virtual void OnPlanComplete(PlanCompleteEventArgs args) { PlanComplete?.Invoke(this, args); }

        public event EventHandler<ApplyBeginEventArgs> ApplyBegin;
        protected internal virtual void OnApplyBegin(ApplyBeginEventArgs args) { ApplyBegin?.Invoke(this, args); }

        public event EventHandler<RegisterBeginEventArgs> RegisterBegin;
        protected internal virtual void OnRegisterBegin(RegisterBeginEventArgs args) { RegisterBegin?.Invoke(this, args); }

        public event EventHandler<RegisterCompleteEventArgs> RegisterComplete;
        protected internal virtual void OnRegisterComplete(RegisterCompleteEventArgs args) { RegisterComplete?.Invoke(this, args); }

        public event EventHandler<CacheAcquireCompleteEventArgs> CacheAcquireComplete;
        protected internal virtual void OnCacheAcquireComplete(CacheAcquireCompleteEventArgs args) { CacheAcquireComplete?.Invoke(this, args); }

        public event EventHandler<CacheVerifyCompleteEventArgs> CacheVerifyComplete;
        protected internal virtual void OnCacheVerifyComplete(CacheVerifyCompleteEventArgs args) { CacheVerifyComplete?.Invoke(this, args); }

        public event EventHandler<CachePackageCompleteEventArgs> CachePackageComplete;
        protected internal virtual void OnCachePackageComplete(CachePackageCompleteEventArgs args) { CachePackageComplete?.Invoke(this, args); }

        public event EventHandler<CacheCompleteEventArgs> CacheComplete;
        protected internal virtual void OnCacheComplete(CacheCompleteEventArgs args) { CacheComplete?.Invoke(this, args); }

        public event EventHandler<ExecuteBeginEventArgs> ExecuteBegin;
        protected internal virtual void OnExecuteBegin(ExecuteBeginEventArgs args) { ExecuteBegin?.Invoke(this, args); }

        public event EventHandler<ExecutePackageBeginEventArgs> ExecutePackageBegin;
        protected internal virtual void OnExecutePackageBegin(ExecutePackageBeginEventArgs args) { ExecutePackageBegin?.Invoke(this, args); }

        public event EventHandler<ExecutePatchTargetEventArgs> ExecutePatchTarget;
        protected internal virtual void OnExecutePatchTarget(ExecutePatchTargetEventArgs args) { ExecutePatchTarget?.Invoke(this, args); }

        public event EventHandler<ExecuteMsiMessageEventArgs> ExecuteMsiMessage;
        protected internal virtual void OnExecuteMsiMessage(ExecuteMsiMessageEventArgs args) { ExecuteMsiMessage?.Invoke(this, args); }

        public event EventHandler<ExecuteFilesInUseEventArgs> ExecuteFilesInUse;
        protected internal virtual void OnExecuteFilesInUse(ExecuteFilesInUseEventArgs args) { ExecuteFilesInUse?.Invoke(this, args); }

        public event EventHandler<ExecuteProgressEventArgs> ExecuteProgress;
        protected internal virtual void OnExecuteProgress(ExecuteProgressEventArgs args) { ExecuteProgress?.Invoke(this, args); }

        public event EventHandler<ExecutePackageCompleteEventArgs> ExecutePackageComplete;
        protected internal virtual void OnExecutePackageComplete(ExecutePackageCompleteEventArgs args) { ExecutePackageComplete?.Invoke(this, args); }

        public event EventHandler<ExecuteCompleteEventArgs> ExecuteComplete;
        protected internal virtual void OnExecuteComplete(ExecuteCompleteEventArgs args) { ExecuteComplete?.Invoke(this, args); }

        public event EventHandler<ProgressEventArgs> Progress;
        protected internal virtual void OnProgress(ProgressEventArgs args) { Progress?.Invoke(this, args); }

        public event EventHandler<ErrorEventArgs> Error;
        protected internal virtual void OnError(ErrorEventArgs args) { Error?.Invoke(this, args); }

        public event EventHandler<LaunchApprovedExeBeginEventArgs> LaunchApprovedExeBegin;
        protected internal virtual void OnLaunchApprovedExeBegin(LaunchApprovedExeBeginEventArgs args) { LaunchApprovedExeBegin?.Invoke(this, args); }

        public event EventHandler<LaunchApprovedExeCompleteEventArgs> LaunchApprovedExeComplete;
        protected internal virtual void OnLaunchApprovedExeComplete(LaunchApprovedExeCompleteEventArgs args) { LaunchApprovedExeComplete?.Invoke(this, args); }

        public event EventHandler<UnregisterBeginEventArgs> UnregisterBegin;
        protected internal virtual void OnUnregisterBegin(UnregisterBeginEventArgs args) { UnregisterBegin?.Invoke(this, args); }

        public event EventHandler<UnregisterCompleteEventArgs> UnregisterComplete;
        protected internal virtual void OnUnregisterComplete(UnregisterCompleteEventArgs args) { UnregisterComplete?.Invoke(this, args); }

        public event EventHandler<ApplyCompleteEventArgs> ApplyComplete;
        protected internal virtual void OnApplyComplete(ApplyCompleteEventArgs args) { ApplyComplete?.Invoke(this, args); }
    }
}
