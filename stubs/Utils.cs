// Stands in for the runtime library that src/ imports: string formatting and the event log.
using System;
using System.Globalization;
using System.IO;

namespace GeneXus.Utils
{
	public static class StringUtil
	{
		// Right-aligns the number in a field of that length, with that many decimals.
		public static string Str( decimal value, int length, int decimals ) =>
			value.ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);

		public static string Trim( string value ) => value.Trim(' ');
	}

	public static class GXUtil
	{
		// The event log's stand-in: appends the source and the exception to EventLog.txt in the
		// working directory.
		public static void SaveToEventLog( string source, Exception exception ) =>
			File.AppendAllText("EventLog.txt", $"{DateTime.Now:O} {source}: {exception}{Environment.NewLine}");
	}
}
