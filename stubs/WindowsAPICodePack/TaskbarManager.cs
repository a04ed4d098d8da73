// Stand-in for Microsoft.WindowsAPICodePack.Taskbar (the Windows API Code Pack), which is not
// served here. It holds only the members frmGenerate calls; with no Windows taskbar they do nothing.
using System;

namespace Microsoft.WindowsAPICodePack.Taskbar
{
    public enum TaskbarProgressBarState
    {
        NoProgress = 0,
        Indeterminate = 1,
        Normal = 2,
        Error = 4,
        Paused = 8
    }

    public class TaskbarManager
    {
        public static TaskbarManager Instance { get; } = new TaskbarManager();

        public void SetProgressState(TaskbarProgressBarState state, IntPtr windowHandle) { }

        public void SetProgressValue(int currentValue, int maximumValue, IntPtr windowHandle) { }
    }
}
