namespace App.Dialogs
{
	/// <summary>
	/// Keeps the given string as is. Null is stored without a check.
	/// </summary>
	public class StringBox
	{
		private string value;
		public StringBox( string value )
		{
			this.value = value;
		}
	}
}
