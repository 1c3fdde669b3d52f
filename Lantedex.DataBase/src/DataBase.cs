/*
 * Declares a set of sealed holder classes, each with one or two static readonly fields typed as
 * the class itself. A few of them also carry a static one-line wrapper over a framework call:
 * opening a SQLite connection, creating a command on it, reading AssistantQueue's connection,
 * formatting text, copying a file, testing a folder, appending to a SecureString or releasing a
 * monitor lock. The wrappers keep no state and pass their arguments straight through, so the
 * framework call's own exceptions reach the caller unchanged. Two enums with Description
 * attributes, a static class of string constants and an event-style delegate complete the set.
 */
using System.ComponentModel;
using System.Data.SQLite;
using System.Windows.Forms;
using Lantedex.Common;
using Lantedex.Helpers;

namespace Lantedex.DataBase
{
	/// <summary>
	/// This and the other sealed holder classes carry static readonly fields of their own type, and
	/// some the one framework call that AssistantQueue makes through them. Nothing here assigns
	/// those fields, so each holds null unless code elsewhere sets it in a static constructor or
	/// initializer; check for null before use.
	/// </summary>
	internal sealed class IconSettings
	{
		internal static readonly IconSettings ReservedPosition;
	}

	internal sealed class IconStack
	{
		protected internal static readonly IconStack ReservedPosition;
	}

	internal sealed class IconType
	{
		protected internal static readonly IconType ReservedPosition;
	}

	internal sealed class KeyInfo
	{
		internal static readonly KeyInfo ReservedPosition;

		/// <summary>
		/// The text form of the flag.
		/// </summary>
		internal static string ToText(ref bool value)
		{
			// The flag is taken by ref but only read, so the caller's variable is left unchanged.
			// Because it is ref, the caller must pass an assignable variable; a literal such as
			// true is not accepted. bool.ToString yields "True" or "False", with a capital first
			// letter.
			return value.ToString();
		}
	}

	internal sealed class KeySettings
	{
		protected internal static readonly KeySettings ReservedPosition;

		internal static readonly KeySettings rootFilter;
	}

	internal sealed class KeyType
	{
		internal static readonly KeyType ReservedPosition;
	}

	internal sealed class MPDUEventArgs
	{
		protected internal static readonly MPDUEventArgs ReservedPosition;

		/// <summary>
		/// Opens the connection.
		/// </summary>
		internal static void Open(SQLiteConnection connection)
		{
			// Nothing is returned and nothing is closed here: the caller keeps ownership of the
			// connection and must close or dispose it. Any failure to open is thrown straight back
			// to the caller.
			connection.Open();
		}
	}

	internal sealed class ManagementPacketSet
	{
		protected internal static readonly ManagementPacketSet ReservedPosition;

		internal static readonly ManagementPacketSet rootFilter;
	}

	internal sealed class MemoryScope
	{
		protected internal static readonly MemoryScope ReservedPosition;
	}

	internal sealed class MenuItemLoader
	{
		protected internal static readonly MenuItemLoader ReservedPosition;
	}

	internal sealed class MenuItemOptions
	{
		protected internal static readonly MenuItemOptions ReservedPosition;

		/// <summary>
		/// The row at the index; an index out of range throws.
		/// </summary>
		internal static object[] Row(System.Collections.Generic.List<object[]> rows, int index)
		{
			// List indexing throws ArgumentOutOfRangeException for an index below 0 or at or above
			// Count. With 3 rows, index 2 is the last valid one and index 3 throws. The array
			// comes back by reference, so writing to its elements changes the row held in the
			// list.
			return rows[index];
		}
	}

	internal sealed class MenuProvider
	{
		internal static readonly MenuProvider ReservedPosition;
	}

	internal sealed class MenuTree
	{
		internal static readonly MenuTree ReservedPosition;

		protected internal static readonly MenuTree rootFilter;
	}

	internal sealed class MethodToken
	{
		protected internal static readonly MethodToken ReservedPosition;
	}

	internal sealed class MonitorCollection
	{
		internal static readonly MonitorCollection ReservedPosition;
	}

	internal sealed class NodeEditor
	{
		internal static readonly NodeEditor ReservedPosition;
	}

	internal sealed class NodeSite
	{
		internal static readonly NodeSite ReservedPosition;
	}

	internal sealed class NoiseTree
	{
		internal static readonly NoiseTree ReservedPosition;
	}

	internal sealed class NotesOptions
	{
		internal static readonly NotesOptions ReservedPosition;

		/// <summary>
		/// A new command bound to the connection.
		/// </summary>
		internal static SQLiteCommand CreateCommand(SQLiteConnection connection)
		{
			// Each call returns a new command tied to this connection, and the caller owns it and
			// should dispose it. A null connection throws before any command is made.
			return connection.CreateCommand();
		}
	}

	internal sealed class ObfuscatedLicLoader
	{
		internal static readonly ObfuscatedLicLoader ReservedPosition;
	}

	internal sealed class OptionsFactory
	{
		protected internal static readonly OptionsFactory ReservedPosition;
	}

	internal sealed class PPDUSerializer
	{
		internal static readonly PPDUSerializer ReservedPosition;
	}

	internal sealed class PSKDesigner
	{
		protected internal static readonly PSKDesigner ReservedPosition;

		/// <summary>
		/// Appends the character to the secure string.
		/// </summary>
		internal static void AppendChar(System.Security.SecureString value, char c)
		{
			// SecureString refuses the append once it has been made read-only or disposed, or when
			// the text would pass its 65,536-character limit. In each case it throws rather than
			// dropping the character.
			value.AppendChar(c);
		}
	}

	internal sealed class PSKType
	{
		internal static readonly PSKType ReservedPosition;
	}

	internal sealed class PacketFactory
	{
		internal static readonly PacketFactory ReservedPosition;
	}

	internal sealed class PacketProvider
	{
		internal static readonly PacketProvider ReservedPosition;
	}

	internal sealed class PaneFactory
	{
		internal static readonly PaneFactory ReservedPosition;
	}

	internal sealed class PartitionType
	{
		internal static readonly PartitionType ReservedPosition;

		/// <summary>
		/// True when the folder exists.
		/// </summary>
		internal static bool DirectoryExists(string path)
		{
			// Directory.Exists returns false instead of throwing for null, empty or malformed
			// paths, for paths the process may not read, and for a path that names a file. So
			// false does not prove the folder is absent.
			return System.IO.Directory.Exists(path);
		}
	}

	internal sealed class PcitureLoader
	{
		internal static readonly PcitureLoader ReservedPosition;
	}

	internal sealed class PluginAttribute
	{
		protected internal static readonly PluginAttribute ReservedPosition;
	}

	internal sealed class ProjectSet
	{
		internal static readonly ProjectSet ReservedPosition;
	}

	internal sealed class ProjectStream
	{
		protected internal static readonly ProjectStream ReservedPosition;
	}

	internal sealed class QueueContext
	{
		internal static readonly QueueContext ReservedPosition;
	}

	internal sealed class RadioContext
	{
		protected internal static readonly RadioContext ReservedPosition;

		internal static readonly RadioContext rootFilter;
	}

	internal sealed class RadioTable
	{
		protected internal static readonly RadioTable ReservedPosition;
	}

	internal sealed class RatioContext
	{
		protected internal static readonly RatioContext ReservedPosition;
	}

	internal sealed class ReceiverStream
	{
		protected internal static readonly ReceiverStream ReservedPosition;
	}

	internal sealed class ReferenceLoader
	{
		internal static readonly ReferenceLoader ReservedPosition;
	}

	internal sealed class ReferenceSite
	{
		protected internal static readonly ReferenceSite ReservedPosition;

		/// <summary>
		/// Character count of the string. A null string throws on Length.
		/// </summary>
		internal static int Length(string value)
		{
			// Length counts UTF-16 code units, not visible characters. A character outside the
			// Basic Multilingual Plane is stored as a surrogate pair and adds 2.
			return value.Length;
		}
	}

	internal sealed class ReservedEditor
	{
		internal static readonly ReservedEditor ReservedPosition;
	}

	internal sealed class ResourceScope
	{
		internal static readonly ResourceScope ReservedPosition;
	}

	internal static class ResourceStack
	{
		/// <summary>
		/// All seven constants are internal except MSDUPosition, which is public. cancelLength
		/// equals MSDUPosition, a space and rootFilter joined in that order. generatorMap is
		/// InternalDebugInitialized with a wildcard final segment added. Because these are const, a
		/// changed value reaches other assemblies only after those assemblies are rebuilt.
		/// </summary>
		internal const string ReservedPosition = "Retail";

		internal const string rootFilter = "Home";

		public const string MSDUPosition = "Acrylic Wi-Fi";

		internal const string cancelLength = "Acrylic Wi-Fi Home";

		internal const string AMPDUID = "For non-commercial use only";

		internal const string InternalDebugInitialized = "4.5";

		internal const string generatorMap = "4.5.*";
	}

	internal sealed class ResourceStream
	{
		internal static readonly ResourceStream ReservedPosition;
	}

	internal sealed class RetriesEditor
	{
		protected internal static readonly RetriesEditor ReservedPosition;

		/// <summary>
		/// The text form of the object. A null object throws.
		/// </summary>
		internal static string ToText(object value)
		{
			// An object whose type does not override ToString returns its type's full name. So the
			// result shows the object's data only for types that override it.
			return value.ToString();
		}
	}

	internal sealed class RssiSerializer
	{
		internal static readonly RssiSerializer ReservedPosition;

		protected internal static readonly RssiSerializer rootFilter;

		/// <summary>
		/// The queue's connection, null while none is open.
		/// </summary>
		internal static SQLiteConnection Connection(AssistantQueue queue)
		{
			// The property is read with no null check on queue, so a null queue throws here. The
			// caller must handle a null result before opening the connection or creating commands
			// on it.
			return queue.Connection;
		}
	}

	internal sealed class ScreenHelper
	{
		internal static readonly ScreenHelper ReservedPosition;

		protected internal static readonly ScreenHelper rootFilter;
	}

	internal sealed class ScriptFactory
	{
		protected internal static readonly ScriptFactory ReservedPosition;
	}

	internal sealed class ScriptSettings
	{
		protected internal static readonly ScriptSettings ReservedPosition;
	}

	internal sealed class SeenManagementConverter
	{
		protected internal static readonly SeenManagementConverter ReservedPosition;
	}

	internal sealed class SeenManagementQueue
	{
		internal static readonly SeenManagementQueue ReservedPosition;
	}

	internal sealed class SignalStream
	{
		internal static readonly SignalStream ReservedPosition;
	}

	internal sealed class SolutionInfo
	{
		internal static readonly SolutionInfo ReservedPosition;
	}

	internal sealed class SolutionStack
	{
		internal static readonly SolutionStack ReservedPosition;

		/// <summary>
		/// Formats three values into the format string.
		/// </summary>
		internal static string Format(string format, object arg0, object arg1, object arg2)
		{
			// The three values fill placeholders {0} to {2}. For example, Format("{0}-{1}-{2}", 1,
			// 2, 3) returns "1-2-3". A placeholder such as {3} throws FormatException, a null
			// format throws ArgumentNullException, and a null argument is written as empty text.
			return string.Format(format, arg0, arg1, arg2);
		}
	}

	internal sealed class SourceAddressScope
	{
		protected internal static readonly SourceAddressScope ReservedPosition;
	}

	internal sealed class SpecOptions
	{
		internal static readonly SpecOptions ReservedPosition;
	}

	internal sealed class SplashScreenFactory
	{
		protected internal static readonly SplashScreenFactory ReservedPosition;
	}

	internal sealed class StationQueue
	{
		internal static readonly StationQueue ReservedPosition;

		/// <summary>
		/// Copies the file; an existing destination throws.
		/// </summary>
		internal static void Copy(string sourceFileName, string destFileName)
		{
			// File.Copy is called without the overwrite flag. A missing source throws
			// FileNotFoundException and a missing destination folder throws
			// DirectoryNotFoundException. The source file is left in place.
			System.IO.File.Copy(sourceFileName, destFileName);
		}
	}

	internal sealed class StoreSerializer
	{
		protected internal static readonly StoreSerializer ReservedPosition;
	}

	internal sealed class StoreService
	{
		internal static readonly StoreService ReservedPosition;
	}

	internal sealed class StreamSite
	{
		internal static readonly StreamSite ReservedPosition;
	}

	internal sealed class TCPAttribute
	{
		protected internal static readonly TCPAttribute ReservedPosition;
	}

	internal sealed class TemplateInvoker
	{
		internal static readonly TemplateInvoker ReservedPosition;
	}

	/// <summary>
	/// Numbering starts at 1, so rootFilter is 2 and the default value 0 matches no member. A
	/// zeroed field or a default-initialized variable of this type therefore holds no named value.
	/// The Description texts are read through reflection or TypeDescriptor.
	/// </summary>
	internal enum TemplateSet
	{
		[Description("IEEE web file.")]
		ReservedPosition = 1,

		[Description("Physical file.")]
		rootFilter
	}

	internal sealed class TextFileFactory
	{
		protected internal static readonly TextFileFactory ReservedPosition;

		internal static readonly TextFileFactory rootFilter;
	}

	internal sealed class TkipManager
	{
		internal static readonly TkipManager ReservedPosition;
	}

	internal sealed class TkipSite
	{
		internal static readonly TkipSite ReservedPosition;
	}

	internal sealed class ToolbarToken
	{
		protected internal static readonly ToolbarToken ReservedPosition;
	}

	internal sealed class TransmitterCollection
	{
		protected internal static readonly TransmitterCollection ReservedPosition;
	}

	internal sealed class TreeNodeResolver
	{
		protected internal static readonly TreeNodeResolver ReservedPosition;
	}

	internal sealed class TreeNodeScope
	{
		protected internal static readonly TreeNodeScope ReservedPosition;
	}

	internal sealed class UPnPType
	{
		internal static readonly UPnPType ReservedPosition;

		/// <summary>
		/// Releases the object's lock.
		/// </summary>
		internal static void Exit(object value)
		{
			// Monitor.Exit must run on the thread that entered the lock on this same object, once
			// for each Enter. Otherwise it throws SynchronizationLockException. A null object
			// throws ArgumentNullException.
			System.Threading.Monitor.Exit(value);
		}
	}

	internal sealed class UpdateDesigner
	{
		protected internal static readonly UpdateDesigner ReservedPosition;

		internal static readonly UpdateDesigner rootFilter;
	}

	internal sealed class ViewProvider
	{
		internal static readonly ViewProvider ReservedPosition;
	}

	internal sealed class ViewType
	{
		internal static readonly ViewType ReservedPosition;
	}

	internal sealed class Web
	{
		internal static readonly Web ReservedPosition;
	}

	internal sealed class WepTable
	{
		internal static readonly WepTable ReservedPosition;

		protected internal static readonly WepTable rootFilter;
	}

	/// <summary>
	/// Members take 0, 1 and 2 in declaration order, so default(WifiConverter) is ReservedPosition.
	/// Reordering or inserting members changes the number behind each name.
	/// </summary>
	public enum WifiConverter
	{
		[Description("Centered (20MHz channel)")]
		ReservedPosition,

		[Description("Up - Right")]
		rootFilter,

		[Description("Down - Left")]
		MSDUPosition
	}

	/// <summary>
	/// Handlers follow the event pattern: the object raising the event comes first, then a
	/// ClientTree argument.
	/// </summary>
	internal delegate void WifiSettings(object sender, ClientTree e);

	internal sealed class WindowTable
	{
		internal static readonly WindowTable ReservedPosition;
	}

	internal sealed class Wpa1Site
	{
		internal static readonly Wpa1Site ReservedPosition;
	}
}
