namespace PuntoExe.Patterns.PXTools.Helper
{
	/// <summary>
	/// The names of the parameters, in order.
	/// </summary>
	[System.Serializable]
	public class ParameterList : System.Collections.Generic.List<string>
	{
		public enum WindowType { Grid }

		/// <summary>
		/// The parm rule; a grid only receives its parameters.
		/// </summary>
		public string RuleWithVariables(WindowType windowType)
		{
			if (Count == 0)
			{
				return string.Empty;
			}
			return "parm(in:&" + string.Join(", in:&", this) + ");";
		}
	}
}
