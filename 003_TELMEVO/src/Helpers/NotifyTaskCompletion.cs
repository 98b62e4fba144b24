using System.ComponentModel;
using System.Threading.Tasks;

namespace TELMEVO.Helpers
{
    // Binds to the result of a task: Result is raised once the task ends
    public class NotifyTaskCompletion<TResult> : INotifyPropertyChanged
    {
        public NotifyTaskCompletion(Task<TResult> task)
        {
            Task = task;
            if (!task.IsCompleted)
            {
                task.ContinueWith(t => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Result))));
            }
        }

        public Task<TResult> Task { get; }

        public TResult Result => Task.Status == TaskStatus.RanToCompletion ? Task.Result : default(TResult);

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
