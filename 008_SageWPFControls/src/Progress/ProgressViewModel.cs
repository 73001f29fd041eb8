/*
 * View model for one step of a progress list. It holds the step's label, button labels, page and
 * flags, and raises property change notifications so bound views update.
 */
using Sage.WPF.Controls.ViewModel;

namespace Sage.WPF.Controls.Progress {
    public class ProgressViewModel : ObservableObject, IProgressViewModel {
        private bool _isActive;
        private bool _visited;
        private string _backButtonLabel;
        private string _nextButtonLabel;
        private bool _shouldDisableMenuNav;

        public string Label { get; set; }

        public string AutomationIDSetting { get; set; } = string.Empty;

        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // Setting IsActive also notifies ActiveIndicatorColor, which is derived from it.
                // Activating marks the step visited, while deactivating leaves Visited as it was.
                this._isActive = value;
                RaisePropertyChangedEvent("IsActive");
                RaisePropertyChangedEvent("ActiveIndicatorColor");

                if(IsActive) {
                    Visited = true;
                }
            }
        }

        public bool Visited {
            get {
                return this._visited;
            }
            set {
                this._visited = value;
                RaisePropertyChangedEvent("Visited");
            }
        }

        public string ActiveIndicatorColor {
            get {
                // Inactive steps get Slate90 and active ones DefaultGreen, both looked up by name
                // through Resource.GetColor.
                if(!IsActive) { 
                    return Resource.GetColor("Slate90");
                }
                else {
                    return Resource.GetColor("DefaultGreen");
                }
            }
        }

        public string BackButtonLabel {
            get {
                return _backButtonLabel;
            }
            set {
                _backButtonLabel = value;
                RaisePropertyChangedEvent("BackButtonLabel");
            }
        }
        public string NextButtonLabel {
            get {
                return _nextButtonLabel;
            } 
            set {
                _nextButtonLabel = value;
                RaisePropertyChangedEvent("NextButtonLabel");
            }
        }

        public bool ShouldDisableMenuNav {
            get {
                return _shouldDisableMenuNav;
            }
            set {
                _shouldDisableMenuNav = value;
                RaisePropertyChangedEvent("ShouldDisableMenuNav");
            }
        }

        public IBasePage Page { get; set; }

    }
}
