// Screenshots: the staged save (editor key M, or the save panel's buttons) and the editor's
// marketing screenshot (key S), read back as PNG files.
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

public class ScreenshotTests : SceneTest {

	/// <summary>
	/// The pattern matches a date and time stamp at the end of the file name, in the form
	/// YYYY-MM-DD_HH-MM-SS.png.
	/// </summary>
	const string time_stamp = @"\d{4}-\d{2}-\d{2}_\d{2}-\d{2}-\d{2}\.png$";

	/// <summary>
	/// Checks the PNG signature and returns the IHDR size and the inflated IDAT bytes (one filter
	/// byte, then four bytes a pixel, each row).
	/// </summary>
	static (int width, int height, byte[] rows) ReadPng(string path) {
		byte[] png = File.ReadAllBytes(path);
		// A PNG begins with this fixed eight-byte signature.
		Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, png[..8]);
		int width = 0, height = 0;
		MemoryStream idat = new MemoryStream();
		// Each chunk is a 4-byte big-endian length, a 4-byte type, the data and a 4-byte CRC, so
		// the next chunk starts 12 + length bytes on; IHDR's data opens with the width, then the
		// height.
		for (int at = 8; at < png.Length; ) {
			int length = BigEndian(png, at);
			string type = Encoding.ASCII.GetString(png, at + 4, 4);
			if (type == "IHDR") {
				width = BigEndian(png, at + 8);
				height = BigEndian(png, at + 12);
			}
			// IDAT chunks are joined in order because together they hold one zlib stream.
			if (type == "IDAT") idat.Write(png, at + 8, length);
			at += 12 + length;
		}
		MemoryStream rows = new MemoryStream();
		// Inflating gives the filtered rows without undoing the filters, which is enough for the
		// length check and for the first row's first bytes.
		using (ZLibStream z = new ZLibStream(new MemoryStream(idat.ToArray()), CompressionMode.Decompress)) z.CopyTo(rows);
		return (width, height, rows.ToArray());
	}

	static int BigEndian(byte[] b, int at) {
		// The bytes 00 00 03 E8 read as 1000.
		return b[at] << 24 | b[at + 1] << 16 | b[at + 2] << 8 | b[at + 3];
	}

	static string Screenshots() {
		return Path.Combine(Application.persistentDataPath, "Screenshots");
	}

	[Fact]
	public void Editor_key_M_saves_a_transparent_1000_square_png_and_brings_the_scene_back() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		Application.isEditor = true;
		// The M key starts a staged save: after one frame the black screen image shows, and ten
		// more frames finish the save.
		Key(KeyCode.M);
		Frames(1);
		Assert.True(Shown("img_screenshot_black"));
		Frames(10);
		string[] files = Directory.GetFiles(Screenshots());
		Assert.Single(files);
		Assert.Matches("_" + time_stamp, Path.GetFileName(files[0]));
		(int width, int height, byte[] rows) = ReadPng(files[0]);
		Assert.Equal(1000, width);
		Assert.Equal(1000, height);
		// Each of the 1000 rows is one filter byte plus 1000 four-byte pixels: 1000 * 4001 =
		// 4,001,000 bytes.
		Assert.Equal(1000 * (1 + 1000 * 4), rows.Length);
		Assert.Equal(0, rows[4]); // the first pixel's alpha: the M key saves with transparency
		Assert.Contains(Path.GetFileName(files[0]), Text("lbl_information_notification"));
		Assert.True(Shown("btn_information_notification"));
		Assert.False(Shown("img_screenshot_black"));
		// Afterwards the scene's buttons are back and the screenshot flag is cleared.
		Assert.True(Shown("btn_draw_edit"));
		Assert.True(Shown("btn_SaveScreenshot"));
		Assert.False(game.taking_a_screenshot);
	}

	[Fact]
	public void The_save_panel_shows_size_and_folder_and_an_edit_mode_save_is_opaque_and_returns_to_edit() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		game.initialize_screenshot_panel();
		Assert.True(Shown("pnl_SaveScreenshot"));
		Assert.Equal("1000x1000", Text("lbl_screenshot_size"));
		Assert.Equal(Screenshots(), Text("lbl_screenshot_location"));
		// The background colour is captured so the test can check the save puts it back.
		Color background = Camera.main.backgroundColor;
		game.start_save_screenshot();
		Frames(10);
		string file = Assert.Single(Directory.GetFiles(Screenshots()));
		// Saved from edit mode, the first pixel's alpha is 255, so this save is opaque.
		Assert.Equal(255, ReadPng(file).rows[4]);
		Assert.Equal(background, Camera.main.backgroundColor);
		// A null target texture means the camera draws to the screen again.
		Assert.Null(Camera.main.targetTexture);
		Assert.Equal(A_Game_Loop.STATE_ADJUSTING_MODEL, game.current_game_state);
		Assert.True(game.model_edit_mode);
		Assert.True(Shown("btn_CameraRotate"));
		Assert.False(Shown("pnl_SaveScreenshot"));
	}

	[Fact]
	public void A_save_to_a_folder_that_cannot_be_written_ends_with_a_message_and_stops() {
		A_Game_Loop game = StartModel("zBearCard", 0);
		// A regular file stands where the path needs a directory, so creating the screenshot
		// folder under it fails.
		string blocker = Path.Combine(folder, "a-file");
		File.WriteAllText(blocker, "");
		Application.persistentDataPath = Path.Combine(blocker, "persistent");
		Application.isEditor = true;
		Key(KeyCode.M);
		Frames(10);
		Assert.StartsWith("Screenshot not saved", Text("lbl_information_notification"));
		// The failure resets the save stage to 0 and clears the camera target and the flag,
		// leaving the scene usable.
		Assert.Equal(0, Private<int>(game, "save_screenshot_stage"));
		Assert.False(game.taking_a_screenshot);
		Assert.Null(Camera.main.targetTexture);
		Assert.True(Shown("btn_draw_edit"));
	}

	[Fact]
	public void Editor_key_S_writes_a_marketing_screenshot_of_the_screen() {
		StartModel("zBearCard", 0);
		Application.isEditor = true;
		// The current directory is moved to the temp folder for the key press and restored in
		// finally, and the file is looked for under that folder.
		string directory = Environment.CurrentDirectory;
		try {
			Environment.CurrentDirectory = folder;
			Key(KeyCode.S);
		} finally {
			Environment.CurrentDirectory = directory;
		}
		string file = Assert.Single(Directory.GetFiles(Path.Combine(folder, "C:/Users/Owner/Desktop/MyMarketingImages")));
		Assert.Matches("^Save_" + time_stamp, Path.GetFileName(file));
		(int width, int height, byte[] rows) = ReadPng(file);
		// The image is the screen's size, with the same row layout as the M key's file.
		Assert.Equal(Screen.width, width);
		Assert.Equal(Screen.height, height);
		Assert.Equal(height * (1 + width * 4), rows.Length);
	}
}
