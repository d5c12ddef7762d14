namespace PuntoExe.Patterns.PXWorkWith.Helpers
{
	/// <summary>
	/// What a grid's rules are written from.
	/// </summary>
	[System.Serializable]
	public class DktGridParameters
	{
		public PuntoExe.Patterns.PXTools.Helper.ParameterList ParameterList { get; } = new PuntoExe.Patterns.PXTools.Helper.ParameterList();
		public PromptLists PromptLists { get; } = new PromptLists();
		public TemplateHelper TemplateHelper { get; } = new TemplateHelper();
	}

	/// <summary>
	/// Each prompt: the prompt object's name, then the attributes that it fills.
	/// </summary>
	[System.Serializable]
	public class PromptLists : System.Collections.Generic.List<string[]>
	{
		public string Rules()
		{
			return string.Join("\r\n", ConvertAll(prompt => "prompt(" + string.Join(", ", prompt) + ");"));
		}
	}

	/// <summary>
	/// The object's own rules, one rule a line.
	/// </summary>
	[System.Serializable]
	public class TemplateHelper : System.Collections.Generic.List<string>
	{
		public string GetObjectRules()
		{
			return string.Join("\r\n", this);
		}
	}
}
