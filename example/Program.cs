// Does the host's part: creates a template by name, hands it a grid's parameters and has it write the rules.
// Arguments: template name, parameters "A,B", prompts "Name,Attr,Attr;Name2,Attr", then the object's rules.
using System;
using Artech.TemplateEngine;
using PuntoExe.Patterns.PXWorkWith.Helpers;

class Program
{
	static int Main(string[] args)
	{
		Template template = TemplatesClassesFactory.GetTemplateInstance(args[0]);
		if (template == null)
		{
			Console.Error.WriteLine("No template named " + args[0]);
			return 1;
		}
		DktGridParameters parameters = new DktGridParameters();
		parameters.ParameterList.AddRange(args[1].Split(',', StringSplitOptions.RemoveEmptyEntries));
		foreach (string prompt in args[2].Split(';', StringSplitOptions.RemoveEmptyEntries))
		{
			parameters.PromptLists.Add(prompt.Split(','));
		}
		parameters.TemplateHelper.AddRange(args[3..]);
		ITemplateInterface host = (ITemplateInterface)template;
		host.PropertiesObject["dktParameters"] = parameters;
		host.RenderCode(Console.Out);
		return 0;
	}
}
