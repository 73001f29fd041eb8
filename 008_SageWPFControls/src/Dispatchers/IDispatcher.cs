using System;

namespace Sage.WPF.Controls.Dispatchers
{

	public interface IDispatcher
	{
		/// <summary>
		/// Allow classes to execute an action on the UI direct from their
		/// own code.  Occasionally we need to update an item in a collection
		/// where the item is bound to the UI and we get an error if the 
		/// notification event is raised on a thread/task that is not the primary
		/// UI thread.
		/// </summary>
		void ExecuteOnUIThread(Action action);
		/// <summary>
		/// Same as the Action form, but returns the function's result to the calling thread.
		/// </summary>
		T ExecuteOnUIThread<T>(Func<T> func);
	}

}
