namespace GalmeLix.CallParsers
{
	/// <summary>
	/// Generic interface for inbound call parser object
	/// </summary>
	public interface IParser
	{
		/// <summary>
		/// Turns the text of one inbound call into a CallLeadInfo.
		/// </summary>
		CallLeadInfo Parse(string call);
	}
}
