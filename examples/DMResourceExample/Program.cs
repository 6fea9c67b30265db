using System;
using RoseResource;

namespace DMResourceExample
{
	// Creates the DMResource library and prints what each kind of query gives back.
	public class Program
	{
		public static void Main(System.String[] args)
		{
			DMResource res = new DMResource();
			Console.WriteLine("queryString(\"Sample\"): " + res.queryString("Sample"));
			// Neither result is checked for null, so a missing SampleBitmap or SampleIcon ends the
			// run with an exception.
			System.Drawing.Bitmap bitmap = res.queryBitmap("SampleBitmap");
			Console.WriteLine("queryBitmap(\"SampleBitmap\"): " + bitmap.Width + "x" + bitmap.Height + " bitmap");
			System.Drawing.Icon icon = res.queryIcon("SampleIcon");
			Console.WriteLine("queryIcon(\"SampleIcon\"): " + icon.Width + "x" + icon.Height + " icon");
			// Shows whether an unknown name gives null. If it throws, the program ends here.
			Console.WriteLine("queryBitmap(\"NoSuchName\"): " + (res.queryBitmap("NoSuchName") == null ? "null" : "not null"));
		}
	}
}
