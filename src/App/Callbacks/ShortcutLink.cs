using System;
using System.IO;
using System.Text;

namespace App.Callbacks
{
	/// <summary>
	/// Writes a Windows shortcut (.lnk) file in the documented Shell Link format: a header, a
	/// LinkInfo with the target as local base path, then the description, working folder and
	/// arguments as Unicode strings.
	/// </summary>
	public class ShortcutLink
	{
		public string LinkFile { get; set; } = "";
		public string Target { get; set; } = "";
		public string Arguments { get; set; } = "";
		public string Description { get; set; } = "";
		public string WorkingDirectory { get; set; } = "";

		const int HAS_LINK_INFO = 0x02, HAS_NAME = 0x04, HAS_WORKING_DIR = 0x10, HAS_ARGUMENTS = 0x20, IS_UNICODE = 0x80;

		/// <summary>
		/// Saves the link to LinkFile.
		/// </summary>
		public void Save()
		{
			using (BinaryWriter w = new BinaryWriter(File.Create(LinkFile)))
			{
				w.Write(0x4C);
				w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
				w.Write(HAS_LINK_INFO | HAS_NAME | HAS_WORKING_DIR | HAS_ARGUMENTS | IS_UNICODE);
				w.Write(0x20);				// FILE_ATTRIBUTE_ARCHIVE
				w.Write(new byte[24]);		// creation, access and write times
				w.Write(0);					// file size
				w.Write(0);					// icon index
				w.Write(1);					// SW_SHOWNORMAL
				w.Write(new byte[12]);		// hot key and reserved fields

				byte[] base_path = Encoding.Default.GetBytes(Target + "\0");
				const int header = 0x1C, volume = 0x11;
				w.Write(header + volume + base_path.Length + 1);
				w.Write(header);
				w.Write(1);					// VolumeIDAndLocalBasePath
				w.Write(header);			// VolumeID offset
				w.Write(header + volume);	// LocalBasePath offset
				w.Write(0);					// no network link
				w.Write(header + volume + base_path.Length);	// common path suffix offset
				w.Write(volume);
				w.Write(3);					// DRIVE_FIXED
				w.Write(0);					// serial number
				w.Write(0x10);				// volume label offset
				w.Write((byte)0);			// empty label
				w.Write(base_path);
				w.Write((byte)0);			// empty common path suffix

				foreach (string s in new string[] { Description, WorkingDirectory, Arguments })
				{
					w.Write((ushort)s.Length);
					w.Write(Encoding.Unicode.GetBytes(s));
				}
				w.Write(0);					// terminal block
			}
		}
	}
}
