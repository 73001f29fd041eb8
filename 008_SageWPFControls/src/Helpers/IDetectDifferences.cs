namespace Sage.WPF.Controls.Helpers
{
	//T is the class you want to detect differences for
	public interface IDetectDifferences<T> 
	{
		/// <summary>
		/// True when other differs from this instance in the compared state.
		/// </summary>
		bool IsDifferent(T other);
	}
}
