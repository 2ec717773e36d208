/*
 * Asks on the console for a source folder, destination folder, template file and optional suffix,
 * then writes one .java file per file found in the source folder. Each output is named after the
 * source file's name up to its first dot, with "_" and the suffix added when one is given. Every
 * "#{classname}" in the template is replaced with that name. The questions repeat until the answer
 * to "another folder" is anything but Y.
 */
using System;
using System.IO;

namespace Javacreator
{
	class Program
	{
		static void Main(string[] args)
		{
			// Prompt does all the work; the empty body just loops until it returns false.
			while (Prompt())
			{
			}
		}

		static bool Prompt()
		{
			Console.WriteLine("Enter Source Directory");
			string sourceDirectory = Console.ReadLine();

			Console.WriteLine("Enter Destination Name");
			string destination = Console.ReadLine();
			Console.WriteLine("Enter template file");

			string templateFile = Console.ReadLine();
			Console.WriteLine("Enter suffix (if none leave blank)");
			string suffix = Console.ReadLine();
			// Input that ends before these answers ends the program, as "N" does.
			if (sourceDirectory == null || destination == null || templateFile == null)
			{
				return false;
			}
			CreateJavaFile(sourceDirectory, destination, templateFile, suffix);
			Console.WriteLine("Work on another folder? Y/N");
			// Any answer other than "y" or "Y", including end of input, stops the loop.
			return "Y".Equals(Console.ReadLine(), StringComparison.CurrentCultureIgnoreCase);
		}

		static void CreateJavaFile(string source, string dest, string template, string suffix)
		{
			foreach (var fileName in Directory.GetFiles(source))
			{
				// Splitting on the platform's directory separator; the last field is the file
				// name.
				var pathFields = fileName.Split(Path.DirectorySeparatorChar);

				string templateContents = File.ReadAllText(template);
				string lastField = pathFields[pathFields.Length - 1];
				int dotIndex = lastField.IndexOf('.');
				// Cuts at the first dot, so "a.b.txt" gives "a"; a name without a dot is kept
				// whole.
				string className = dotIndex >= 0 ? lastField.Substring(0, dotIndex) : lastField;
				if (!string.IsNullOrEmpty(suffix))
				{
					className = className + "_" + suffix;
				}
				templateContents = templateContents.Replace("#{classname}", className);
				// Creating the file empties any existing one, so the append below writes fresh
				// contents instead of adding to old ones.
				using (FileStream fil = File.Create(dest + Path.DirectorySeparatorChar + className + ".java"))
				{
					
				}
				File.AppendAllText(dest + Path.DirectorySeparatorChar + className + ".java", templateContents);
				Console.WriteLine("Created " + className + ".java to " + dest + "\n");
			}
		}
	}
}
