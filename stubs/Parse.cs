// Stand-in for the Parse SDK: SaveAsync keeps and prints the object instead of sending it to a server.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace Parse;

public class ParseObject(string className) : Dictionary<string, object>
{
	public static List<ParseObject> saved = [];

	public Task SaveAsync()
	{
		saved.Add(this);
		Console.WriteLine(className + " " + string.Join(" ", this));
		return Task.CompletedTask;
	}
}
