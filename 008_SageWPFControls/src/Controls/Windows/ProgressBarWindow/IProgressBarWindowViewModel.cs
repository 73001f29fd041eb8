/*
 * Contracts for progress toward a total: an integer-based window model, and an IProgress<T>
 * extended with SetTotal.
 */
using System;

namespace Sage.WPF.Controls.Controls.Windows.ProgressBarWindow
{
    public interface IProgressBarWindowViewModel
    {
        void IncrementProgress();
        void SetProgress(int progress);
        void SetTotal(int total);
    }

    public interface IProgressTotal<T> : IProgress<T>
    {
        void SetTotal(T value);
    }
}
