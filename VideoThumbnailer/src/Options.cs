/*
 * Holds the application's settings and saves them to a binary preset file and loads them back. The
 * settings are a case-insensitive list of named, typed values, plus fixed fields for threading,
 * window placement, blank-frame detection, sheet layout and output files. Save writes the preset
 * name, the negated format version, the property list, then every fixed field in a fixed order.
 * Load reads that same order back and uses the version to pass over fields older files lack. The
 * GetOutFile overloads build a thumbnail path and image format for a video from OutputFileOptions,
 * and can create folders and avoid name collisions.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using CALVOBEX.Imageing;
using CALVOBEX.Video;

namespace VideoThumbnailer
{
	/// <summary>
	/// Build instances with the parameterless constructor for defaults, or with the file
	/// constructor for defaults overlaid by a saved preset.
	/// </summary>
	public class cOptions
	{
		#region Methods and Operators

		/// <summary>
		/// Only the name, value and type are copied out of the cProperty; the object itself is
		/// never stored in the list.
		/// </summary>
		public void SetProperty(cProperty property)
		{
			this.SetProperty(property.Name, property.Value, property.DataType);
		}

		/// <summary>
		/// Works as an upsert. Names are compared by lowercasing both sides, so "Foo" matches an
		/// existing "foo". That entry's value and type are overwritten in place and it keeps its
		/// position and its original spelling "foo". Only when nothing matches is a new entry
		/// appended to the end.
		/// </summary>
		public void SetProperty(string name, object value, DataTypes DataType)
		{
			for (int i = 0; i < this._Properties.Count; i++)
			{
				if (this._Properties[i].Name.ToLower() == name.ToLower())
				{
					this._Properties[i].Value = value;
					this._Properties[i].DataType = DataType;
					return;
				}
			}

			this._Properties.Add(new cProperty(name, value, DataType));
		}

		/// <summary>
		/// Only the first entry whose name matches ignoring case is removed. Returns false when no
		/// entry matches, and leaves the list unchanged.
		/// </summary>
		public bool Remove(string name)
		{
			for (int i = 0; i < this._Properties.Count; i++)
			{
				if (this._Properties[i].Name.ToLower() == name.ToLower())
				{
					this._Properties.RemoveAt(i);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Any exception from List.RemoveAt, such as an index below zero or not less than Count, is
		/// swallowed and reported as false. Indices of later entries shift down by one after a
		/// removal.
		/// </summary>
		public bool RemoveAt(int index)
		{
			try
			{
				this._Properties.RemoveAt(index);
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Returns the value of the first case-insensitive match, or Default when no name matches.
		/// A property stored with a null value returns null, not Default.
		/// </summary>
		public object GetProperty(string name, object Default = null)
		{
			for (int i = 0; i < this._Properties.Count; i++)
			{
				if (this._Properties[i].Name.ToLower() == name.ToLower())
				{
					return this._Properties[i].Value;
				}
			}

			return Default;
		}

		/// <summary>
		/// Gives the position of the first case-insensitive match, or -1 when none exists. A
		/// position is only valid until the next Remove or RemoveAt, since these shift later
		/// entries.
		/// </summary>
		public int KeyToIndex(string key)
		{
			for (int i = 0; i < this._Properties.Count; i++)
			{
				if (this._Properties[i].Name.ToLower() == key.ToLower())
				{
					return i;
				}
			}

			return -1;
		}

		/// <summary>
		/// Read-only. It returns null both for a missing key and for a key whose stored value is
		/// null; writes go through SetProperty.
		/// </summary>
		public object this[string key]
		{
			get
			{
				int index = this.KeyToIndex(key);
				if (index == -1)
				{
					return null;
				}

				return this._Properties[index].Value;
			}
		}

		#endregion
		#region Constructors



		/// <summary>
		/// The order of this list is the order Save writes the property records and the order Load
		/// appends them.
		/// </summary>
		private List<cProperty> _Properties = new List<cProperty>();

		public cOptions()
		{
			this.Initialize();
		}

		/// <summary>
		/// Defaults are set first so Load only overwrites what the file holds. If Load returns
		/// false, its error message is raised as an IOException and no object is returned.
		/// </summary>
		public cOptions(string file)
		{
			string err = "";
			this.Initialize();
			if (!this.Load(file, ref err))
			{
				throw new System.IO.IOException(err);
			}
		}

		#endregion
		#region Private Methods

		private void Initialize()
		{
			this.BlankDetectionMode = eBlankFrameDetectionModes.TrustDimensionsUpTo450;
			this.HandledVideoExtensions = "*.3gp;*.3g2;*.asf;*.wmv;*.avi;*.divx;*.evo;*.f4v;*.flv;*.mkv;*.mk3d;*.mp4;*.mpg;*.mpeg;*.m2p;*.ps;*.ts;*.m2ts;*.mxf;*.ogg;*.ogv;*.ogx;*.org;*.mov;*.qt;*.rmvb;*.vob;*.webm;*.mka;*.m1v;*.mpe;*.m2v;*.mpv2;*.mp2v;*.mp2;*.m2t;*.mts;*.pva;*.tp;*.tpr;*.m4v;*.mp4v;*.mpv4;*.m4a;*.3gpp;*.3gp2;*.hdmov";
			this.Layout = new cThumbnailLayout();
			this.OutputFileOptions = new cThumbnailOutputFileOptions();
			this.RealtimePreview = true;
			this.WindowLocation = new Point(-1, -1);
			this.WindowSize = new Size(-1, -1);
			this.WindowState = FormWindowState.Normal;
			this.SaveWindowSize = false;
			this.PresetName = "Default";
			// The thread count is capped at 2 however many processors there are: 8 processors
			// still give 2, and only a single-processor machine gets 1.
			if (Environment.ProcessorCount > 1)
			{
				this.NumberOfThreads = 2;
			}
			else
			{
				this.NumberOfThreads = 1;
			}
		}

		#endregion
		#region Properties

		public Bitmap Thumbnail { get; private set; }
		public string FileName { get; private set; }

		public int NumberOfThreads { get; set; }

		//Gets a semicolon-separated list of all supported video file extensions
		public string SupportedVideoExtensions => "*.3gp;*.3g2;*.asf;*.wmv;*.avi;*.divx;*.evo;*.f4v;*.flv;*.mkv;*.mk3d;*.mp4;*.mpg;*.mpeg;*.m2p;*.ps;*.ts;*.m2ts;*.mxf;*.ogg;*.ogv;*.ogx;*.org;*.mov;*.qt;*.rmvb;*.vob;*.webm;*.mka;*.m1v;*.mpe;*.m2v;*.mpv2;*.mp2v;*.mp2;*.m2t;*.mts;*.pva;*.tp;*.tpr;*.m4v;*.mp4v;*.mpv4;*.m4a;*.3gpp;*.3gp2;*.hdmov";

		//Gets a semicolon-separated list of all supported image file extensions
		public const string supported_image_save_extensions = "*.jpg;*.gif;*.bmp;*.jpeg;*.tif;*.tiff;*.png";
		public string SupportedImageSaveExtensions => supported_image_save_extensions;

		//Gets a semicolon-separated list of all supported image file extensions
		public const string supported_image_load_extensions = "*.jpg;*.gif;*.bmp;*.jpeg;*.tif;*.tiff;*.png;*.wmf;*.emf;*.ico";
		public string SupportedImageLoadExtensions => supported_image_load_extensions;

		#endregion

		/// <summary>
		/// Save writes this number negated, right after the preset name, so Load can tell a
		/// versioned file (negative int) from a version-1 file, where that int is the property
		/// count. When Save's field order changes, this number has to go up and Load needs a
		/// matching FV guard.
		/// </summary>
		public const int FileVersion = 9;

		/// <summary>
		/// Gets or sets the layout options
		/// </summary>
		public cThumbnailLayout Layout { get; set; }

		/// <summary>
		/// gets or sets the output file options
		/// </summary>
		public cThumbnailOutputFileOptions OutputFileOptions { get; set; }

		/// <summary>
		/// Gets or sets how blank video frames should be detected via the Blank Frame Detector
		/// </summary>
		public eBlankFrameDetectionModes BlankDetectionMode { get; set; }

		/// <summary>
		/// gets or sets the window size
		/// </summary>
		public Size WindowSize { get; set; }

		/// <summary>
		/// gets or sets the window location
		/// </summary>
		public Point WindowLocation { get; set; }

		/// <summary>
		/// gets or sets the window state
		/// </summary>
		public FormWindowState WindowState { get; set; }

		/// <summary>
		/// Gets or sets whether real-time preview updates have been enabled
		/// </summary>
		public bool RealtimePreview { get; set; }

		/// <summary>
		/// Gets or sets video extensions that we'll handle
		/// </summary>
		public string HandledVideoExtensions { get; set; }

		/// <summary>
		/// Gets or sets whether and form window size changes should be saved on close
		/// </summary>
		public bool SaveWindowSize { get; set; }

		public string PresetName { get; set; }

		/// <summary>
		/// Builds ApplicationData\GVT\process-log.txt under the user's roaming application data.
		/// The folder is neither checked nor created here.
		/// </summary>
		public string GetLogFilePath()
		{
			return System.IO.Path.Combine(System.IO.Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "GVT"), "process-log.txt");
		}

		/// <summary>
		/// Reports failure through the return value, with the exception message placed in error,
		/// rather than by throwing. Both streams are closed in finally on every path.
		/// </summary>
		public bool Save(string file, ref string error)
		{
			FileStream FS = null;
			BinaryWriter BW = null;
			try
			{
				// Truncate empties an existing file before writing; CreateNew is used only when
				// the file did not exist at the check.
				if (File.Exists(file))
				{
					FS = new FileStream(file, FileMode.Truncate);
				}
				else
				{
					FS = new FileStream(file, FileMode.CreateNew);
				}

				BW = new BinaryWriter(FS);

				// FileName is set before anything is written, so it names this file even if a
				// later write fails.
				this.FileName = file;
				BW.Write(this.PresetName);
				BW.Write(-cOptions.FileVersion);
				BW.Write(this._Properties.Count);
				foreach (cProperty p in this._Properties)
				{
					// Each property record holds the int type code, a presence byte, an int length
					// for array types, the name, and the value when the presence byte is 1.
					// Boolean, Int32 and Long always write 1 and unbox the value, so a null value
					// there throws and Save returns false.
					BW.Write((int)p.DataType);
					switch (p.DataType)
					{
						case DataTypes.Boolean:
							BW.Write((byte)1);
							BW.Write(p.Name);
							BW.Write((bool)p.Value);
							break;
						case DataTypes.Byte:
							if (p.Value != null)
							{
								BW.Write((byte)1);
								BW.Write(p.Name);
								BW.Write((byte)p.Value);
							}
							else
							{
								BW.Write((byte)0);
								BW.Write(p.Name);
							}

							break;
						// Array records write their length before the name, unlike scalar records.
						// An empty array is written as presence 0 with length 0, so Load restores
						// it as null.
						case DataTypes.ByteArray:
							if (p.Value != null && ((byte[])p.Value).Length > 0)
							{
								BW.Write((byte)1);
								BW.Write(((byte[])p.Value).Length);
								BW.Write(p.Name);
								BW.Write((byte[])p.Value);
							}
							else
							{
								BW.Write((byte)0);
								BW.Write(0);
								BW.Write(p.Name);
							}

							break;
						case DataTypes.Char:
							if (p.Value != null)
							{
								BW.Write((byte)1);
								BW.Write(p.Name);
								BW.Write((char)p.Value);
							}
							else
							{
								BW.Write((byte)0);
								BW.Write(p.Name);
							}

							break;
						case DataTypes.CharArray:
							if (p.Value != null && ((char[])p.Value).Length > 0)
							{
								BW.Write((byte)1);
								BW.Write(((char[])p.Value).Length);
								BW.Write(p.Name);
								BW.Write((char[])p.Value);
							}
							else
							{
								BW.Write((byte)0);
								BW.Write(0);
								BW.Write(p.Name);
							}

							break;
						case DataTypes.Int32:
							BW.Write((byte)1);
							BW.Write(p.Name);
							BW.Write((int)p.Value);
							break;
						case DataTypes.Long:
							BW.Write((byte)1);
							BW.Write(p.Name);
							BW.Write((long)p.Value);
							break;
						case DataTypes.String:
							if (p.Value != null)
							{
								BW.Write((byte)1);
								BW.Write(p.Name);
								BW.Write((string)p.Value);
							}
							else
							{
								BW.Write((byte)0);
								BW.Write(p.Name);
							}

							break;
					}
				}

				// The fixed fields below must stay in exactly the order Load reads them. Adding,
				// removing or reordering a field requires the same change in Load and a new
				// version guard.
				BW.Write(this.NumberOfThreads);
				BW.Write(this.RealtimePreview);
				BW.Write(this.SaveWindowSize);
				this.WritePoint(this.WindowLocation, BW);
				this.WriteSize(this.WindowSize, BW);
				BW.Write((int)this.WindowState);
				BW.Write((int)this.BlankDetectionMode);
				BW.Write(this.HandledVideoExtensions);
				BW.Write(this.Layout.Columns);
				// Colors are written as 32-bit ARGB ints and rebuilt with Color.FromArgb.
				BW.Write(this.Layout.FrameBackgroundColor.ToArgb());
				BW.Write(this.Layout.FrameBorder);
				BW.Write(this.Layout.FrameBorderColor.ToArgb());
				BW.Write(this.Layout.FrameBorderSize);
				BW.Write(this.Layout.FrameHeight);
				BW.Write(this.Layout.FrameHeightAuto);
				this.WriteFont(this.Layout.FrameInfoFont, BW);
				BW.Write(this.Layout.FrameKeepAspect);
				BW.Write(this.Layout.FrameMargin);
				BW.Write(this.Layout.FrameShadow);
				BW.Write(this.Layout.FrameShadowColor.ToArgb());
				this.WritePoint(this.Layout.FrameShadowOffset, BW);
				BW.Write(this.Layout.FrameShadowOpacity);
				BW.Write(this.Layout.FrameShadowRounding);
				BW.Write(this.Layout.FrameShowInfo);
				BW.Write(this.Layout.FrameWidth);
				BW.Write(this.Layout.FrameWidthAuto);
				// Load reads FrameCrop only when the file version is above 1.
				BW.Write(this.Layout.FrameCrop);
				BW.Write((int)this.Layout.InterpolationMode);
				BW.Write(this.Layout.Rows);
				BW.Write(this.Layout.SheetBackgroundColor.ToArgb());
				BW.Write(this.Layout.SheetBorder);
				BW.Write(this.Layout.SheetBorderColor.ToArgb());
				BW.Write(this.Layout.SheetBorderSize);
				BW.Write(this.Layout.SheetFileInfoBackgroundColor.ToArgb());
				BW.Write(this.Layout.SheetFileInfoBorder);
				BW.Write(this.Layout.SheetFileInfoBorderColor.ToArgb());
				BW.Write(this.Layout.SheetFileInfoBorderSize);
				BW.Write(this.Layout.SheetFileInfoFields.AudioInfo);
				BW.Write(this.Layout.SheetFileInfoFields.Duration);
				BW.Write(this.Layout.SheetFileInfoFields.FileName);
				BW.Write(this.Layout.SheetFileInfoFields.FilePath);
				BW.Write(this.Layout.SheetFileInfoFields.FileSize);
				BW.Write(this.Layout.SheetFileInfoFields.FrameRate);
				BW.Write(this.Layout.SheetFileInfoFields.FrameSize);
				BW.Write(this.Layout.SheetFileInfoFields.Text.name);
				BW.Write(this.Layout.SheetFileInfoFields.Text.value);
				this.WriteFont(this.Layout.SheetFileInfoFont, BW);
				BW.Write(this.Layout.SheetFileInfoHeight);
				BW.Write(this.Layout.SheetFileInfoLinePadding);
				BW.Write(this.Layout.SheetFileInfoLinePaddingChar);
				BW.Write(this.Layout.SheetFileInfoShadow);
				BW.Write(this.Layout.SheetFileInfoShadowColor.ToArgb());
				this.WritePoint(this.Layout.SheetFileInfoShadowOffset, BW);
				BW.Write(this.Layout.SheetFileInfoShadowOpacity);
				BW.Write(this.Layout.SheetFileInfoShadowRounding);
				this.WriteFont(this.Layout.SheetFileInfoValueFont, BW);
				BW.Write(this.Layout.SheetMargin);
				BW.Write(this.Layout.SheetShowFileInfo);
				// Load reads this flag only when the file version is above 6.
				BW.Write(this.Layout.SheetShowCustomDataOverlay);
				BW.Write((int)this.Layout.SmoothingMode);
				BW.Write((int)this.Layout.TextRenderingHint);
				// Each image is written as an int byte length followed by the encoded bytes, or as
				// a lone 0 when there is no image. Load treats any length of 0 or less as no
				// image.
				byte[] b = null;
				if (this.Layout.SheetBackgroundImage.Image != null)
				{
					b = Resizer.BitmapToByteArray(this.Layout.SheetBackgroundImage.Image);
				}

				if (b == null)
				{
					BW.Write(0);
				}
				else
				{
					BW.Write(b.Length);
					BW.Write(b);
				}

				BW.Write((int)this.Layout.SheetBackgroundImage.ScaleMode);
				BW.Write(this.Layout.SheetBackgroundImage.Opacity);
				this.WritePoint(this.Layout.SheetBackgroundImage.Position, BW);
				this.WriteSize(this.Layout.SheetBackgroundImage.Size, BW);
				BW.Write(this.Layout.SheetBackgroundImage.Center);
				b = null;
				if (this.Layout.SheetOverlayImage.Image != null)
				{
					b = Resizer.BitmapToByteArray(this.Layout.SheetOverlayImage.Image);
				}

				if (b == null)
				{
					BW.Write(0);
				}
				else
				{
					BW.Write(b.Length);
					BW.Write(b);
				}

				BW.Write((int)this.Layout.SheetOverlayImage.ScaleMode);
				BW.Write(this.Layout.SheetOverlayImage.Opacity);
				this.WritePoint(this.Layout.SheetOverlayImage.Position, BW);
				this.WriteSize(this.Layout.SheetOverlayImage.Size, BW);
				BW.Write(this.Layout.SheetOverlayImage.Center);
				BW.Write(this.Layout.FrameBackgroundTransparent);
				BW.Write(this.Layout.SheetFileInfoBackgroundTransparent);
				this.WriteSize(this.Layout.SheetSize, BW);
				BW.Write(this.OutputFileOptions.BuildSourceFolderStructure);
				BW.Write(this.OutputFileOptions.IncludeVideoExtension);
				BW.Write(this.OutputFileOptions.OutputFormat.CompressionIndex);
				BW.Write(this.OutputFileOptions.OutputFormat.Extension);
				// The output format is stored as its 16-byte GUID. GetImageFormatFromGuid maps it
				// back on load.
				BW.Write(this.OutputFileOptions.OutputFormat.OutputFormat.Guid.ToByteArray());
				BW.Write(this.OutputFileOptions.OverwriteExistingFiles);
				BW.Write(this.OutputFileOptions.SaveImagesToFolder);
				BW.Write(this.OutputFileOptions.SaveImagesToSeparateFolder);
				// The aspect value is written as a float; Load reads it and the lock flag only
				// when the version is above 3.
				BW.Write(this.Layout.SheetSizeAspect);
				BW.Write(this.Layout.SheetSizeLockAspect);
				// Load reads and discards this int for versions above 5.
				BW.Write(0);
				BW.Write(this.Layout.SheetFileInfoFields.VideoInfo);
				// A null override is written as an empty string, because
				// BinaryWriter.Write(string) throws on null.
				BW.Write(this.OutputFileOptions.OverrideOutputFileFormatting ?? "");
				// ExtractFrames is the last field in the file; Load reads it only when the version
				// is above 8.
				BW.Write(this.OutputFileOptions.ExtractFrames);

				error = "";
				return true;
			}
			catch (Exception ex)
			{
				error = ex.Message;
				return false;
			}
			finally
			{
				if (BW != null) BW.Close();
				if (FS != null) FS.Close();
			}
		}

		/// <summary>
		/// Mirrors Save field for field and reports errors through error and a false return.
		/// Properties read from the file are appended to the list already held, not swapped in for
		/// it. If a read fails partway, the fields read so far keep their new values and the rest
		/// keep their old ones.
		/// </summary>
		public bool Load(string file, ref string error)
		{
			FileStream FS = null;
			BinaryReader BR = null;
			int FV = 0;
			int l = 0;
			try
			{
				// FileName is recorded before the open, so it is set even when opening fails.
				this.FileName = file;
				FS = new FileStream(file, FileMode.Open);
				BR = new BinaryReader(FS);


				this.PresetName = BR.ReadString();
				// A negative int means versioned: with -9, FV becomes 9 and the next int is the
				// property count. A value of 0 or more is the count itself, so a file with 3 there
				// is treated as version 1 with three records.
				l = BR.ReadInt32();
				if (l < 0)
				{
					FV = Math.Abs(l);
					l = BR.ReadInt32();
				}
				else
				{
					FV = 1;
				}

				for (int i = 0; i < l; i++)
				{
					int p = -1;
					// A type code that matches no case reads nothing more for that record before
					// the loop moves on.
					switch ((DataTypes)BR.ReadInt32())
					{
						case DataTypes.Boolean:
							// A presence byte of 0 stores the name with a null value; otherwise
							// the typed value is read right after the name.
							if (BR.ReadByte() != 0)
							{
								this._Properties.Add(new cProperty(BR.ReadString(), BR.ReadBoolean(), DataTypes.Boolean));
							}
							else
							{
								this._Properties.Add(new cProperty(BR.ReadString(), null, DataTypes.Boolean));
							}

							break;
						case DataTypes.Byte:
							if (BR.ReadByte() != 0)
							{
								this._Properties.Add(new cProperty(BR.ReadString(), BR.ReadByte(), DataTypes.Byte));
							}
							else
							{
								this._Properties.Add(new cProperty(BR.ReadString(), null, DataTypes.Byte));
							}

							break;
						case DataTypes.ByteArray:
							// For array records the presence byte and the length come before the
							// name, matching Save. When presence is 0, the length that was written
							// as 0 is read and not used.
							var ba = BR.ReadByte();
							p = BR.ReadInt32();
							if (ba != 0)
							{
								this._Properties.Add(new cProperty(BR.ReadString(), BR.ReadBytes(p), DataTypes.ByteArray));
							}
							else
							{
								this._Properties.Add(new cProperty(BR.ReadString(), null, DataTypes.ByteArray));
							}

							break;
						case DataTypes.Char:
							if (BR.ReadByte() != 0)
							{
								this._Properties.Add(new cProperty(BR.ReadString(), BR.ReadChar(), DataTypes.Char));
							}
							else
							{
								this._Properties.Add(new cProperty(BR.ReadString(), null, DataTypes.Char));
							}

							break;
						case DataTypes.CharArray:
							var ba2 = BR.ReadByte();
							p = BR.ReadInt32();
							if (ba2 != 0)
							{
								this._Properties.Add(new cProperty(BR.ReadString(), BR.ReadChars(p), DataTypes.CharArray));
							}
							else
							{
								this._Properties.Add(new cProperty(BR.ReadString(), null, DataTypes.CharArray));
							}

							break;
						case DataTypes.Int32:
							if (BR.ReadByte() != 0)
							{
								this._Properties.Add(new cProperty(BR.ReadString(), BR.ReadInt32(), DataTypes.Int32));
							}
							else
							{
								this._Properties.Add(new cProperty(BR.ReadString(), null, DataTypes.Int32));
							}

							break;
						case DataTypes.Long:
							if (BR.ReadByte() != 0)
							{
								this._Properties.Add(new cProperty(BR.ReadString(), BR.ReadInt64(), DataTypes.Long));
							}
							else
							{
								this._Properties.Add(new cProperty(BR.ReadString(), null, DataTypes.Long));
							}

							break;
						case DataTypes.String:
							if (BR.ReadByte() != 0)
							{
								this._Properties.Add(new cProperty(BR.ReadString(), BR.ReadString(), DataTypes.String));
							}
							else
							{
								this._Properties.Add(new cProperty(BR.ReadString(), null, DataTypes.String));
							}

							break;
					}
				}

				this.NumberOfThreads = BR.ReadInt32();
				this.RealtimePreview = BR.ReadBoolean();
				this.SaveWindowSize = BR.ReadBoolean();
				this.WindowLocation = this.ReadPoint(BR);
				this.WindowSize = this.ReadSize(BR);
				this.WindowState = (FormWindowState)BR.ReadInt32();
				// An int that is not a defined blank-detection mode falls back to
				// TrustDimensionsUpTo450. The other enum fields are cast without a check.
				int mode = BR.ReadInt32();
				if (!Enum.IsDefined(typeof(eBlankFrameDetectionModes), mode))
				{
					this.BlankDetectionMode = eBlankFrameDetectionModes.TrustDimensionsUpTo450;
				}
				else
				{
					this.BlankDetectionMode = (eBlankFrameDetectionModes)mode;
				}

				this.HandledVideoExtensions = BR.ReadString();
				// A fresh layout is created, so any layout field an older file lacks keeps
				// cThumbnailLayout's constructor value.
				this.Layout = new cThumbnailLayout();
				this.Layout.Columns = BR.ReadInt32();
				this.Layout.FrameBackgroundColor = Color.FromArgb(BR.ReadInt32());
				this.Layout.FrameBorder = BR.ReadBoolean();
				this.Layout.FrameBorderColor = Color.FromArgb(BR.ReadInt32());
				this.Layout.FrameBorderSize = BR.ReadInt32();
				this.Layout.FrameHeight = BR.ReadInt32();
				this.Layout.FrameHeightAuto = BR.ReadBoolean();
				this.Layout.FrameInfoFont = this.ReadFont(BR);
				this.Layout.FrameKeepAspect = BR.ReadBoolean();
				this.Layout.FrameMargin = BR.ReadInt32();
				this.Layout.FrameShadow = BR.ReadBoolean();
				this.Layout.FrameShadowColor = Color.FromArgb(BR.ReadInt32());
				this.Layout.FrameShadowOffset = this.ReadPoint(BR);
				this.Layout.FrameShadowOpacity = BR.ReadInt32();
				this.Layout.FrameShadowRounding = BR.ReadInt32();
				this.Layout.FrameShowInfo = BR.ReadBoolean();
				this.Layout.FrameWidth = BR.ReadInt32();
				this.Layout.FrameWidthAuto = BR.ReadBoolean();
				// The FV guards skip reads for fields added after the file's version. FrameCrop
				// appeared with version 2.
				if (FV > 1)
				{
					this.Layout.FrameCrop = BR.ReadBoolean();
				}

				this.Layout.InterpolationMode = (InterpolationMode)BR.ReadInt32();
				this.Layout.Rows = BR.ReadInt32();
				this.Layout.SheetBackgroundColor = Color.FromArgb(BR.ReadInt32());
				this.Layout.SheetBorder = BR.ReadBoolean();
				this.Layout.SheetBorderColor = Color.FromArgb(BR.ReadInt32());
				this.Layout.SheetBorderSize = BR.ReadInt32();
				this.Layout.SheetFileInfoBackgroundColor = Color.FromArgb(BR.ReadInt32());
				this.Layout.SheetFileInfoBorder = BR.ReadBoolean();
				this.Layout.SheetFileInfoBorderColor = Color.FromArgb(BR.ReadInt32());
				this.Layout.SheetFileInfoBorderSize = BR.ReadInt32();
				this.Layout.SheetFileInfoFields.AudioInfo = BR.ReadBoolean();
				this.Layout.SheetFileInfoFields.Duration = BR.ReadBoolean();
				this.Layout.SheetFileInfoFields.FileName = BR.ReadBoolean();
				this.Layout.SheetFileInfoFields.FilePath = BR.ReadBoolean();
				this.Layout.SheetFileInfoFields.FileSize = BR.ReadBoolean();
				this.Layout.SheetFileInfoFields.FrameRate = BR.ReadBoolean();
				this.Layout.SheetFileInfoFields.FrameSize = BR.ReadBoolean();
				this.Layout.SheetFileInfoFields.Text.name = BR.ReadString();
				this.Layout.SheetFileInfoFields.Text.value = BR.ReadString();
				this.Layout.SheetFileInfoFont = this.ReadFont(BR);
				this.Layout.SheetFileInfoHeight = BR.ReadInt32();
				this.Layout.SheetFileInfoLinePadding = BR.ReadInt32();
				this.Layout.SheetFileInfoLinePaddingChar = BR.ReadChar();
				this.Layout.SheetFileInfoShadow = BR.ReadBoolean();
				this.Layout.SheetFileInfoShadowColor = Color.FromArgb(BR.ReadInt32());
				this.Layout.SheetFileInfoShadowOffset = this.ReadPoint(BR);
				this.Layout.SheetFileInfoShadowOpacity = BR.ReadInt32();
				this.Layout.SheetFileInfoShadowRounding = BR.ReadInt32();
				this.Layout.SheetFileInfoValueFont = this.ReadFont(BR);
				this.Layout.SheetMargin = BR.ReadInt32();
				this.Layout.SheetShowFileInfo = BR.ReadBoolean();
				// SheetShowCustomDataOverlay exists only in files above version 6.
				if (FV > 6)
				{
					this.Layout.SheetShowCustomDataOverlay = BR.ReadBoolean();
				}

				this.Layout.SmoothingMode = (SmoothingMode)BR.ReadInt32();
				this.Layout.TextRenderingHint = (System.Drawing.Text.TextRenderingHint)BR.ReadInt32();
				// l is reused here as the byte length of the background image; 0 or less leaves
				// the layout's image as it was.
				l = BR.ReadInt32();
				if (l > 0)
				{
					this.Layout.SheetBackgroundImage.Image = Resizer.ByteArrayToImage(BR.ReadBytes(l));
				}

				this.Layout.SheetBackgroundImage.ScaleMode = (cLayoutImage.ScaleModes)BR.ReadInt32();
				this.Layout.SheetBackgroundImage.Opacity = BR.ReadInt32();
				this.Layout.SheetBackgroundImage.Position = this.ReadPoint(BR);
				this.Layout.SheetBackgroundImage.Size = this.ReadSize(BR);
				this.Layout.SheetBackgroundImage.Center = BR.ReadBoolean();
				l = BR.ReadInt32();
				if (l > 0)
				{
					this.Layout.SheetOverlayImage.Image = Resizer.ByteArrayToImage(BR.ReadBytes(l));
				}

				this.Layout.SheetOverlayImage.ScaleMode = (cLayoutImage.ScaleModes)BR.ReadInt32();
				this.Layout.SheetOverlayImage.Opacity = BR.ReadInt32();
				this.Layout.SheetOverlayImage.Position = this.ReadPoint(BR);
				this.Layout.SheetOverlayImage.Size = this.ReadSize(BR);
				this.Layout.SheetOverlayImage.Center = BR.ReadBoolean();
				this.Layout.FrameBackgroundTransparent = BR.ReadBoolean();
				this.Layout.SheetFileInfoBackgroundTransparent = BR.ReadBoolean();
				this.Layout.SheetSize = this.ReadSize(BR);
				// A fresh output-options object is created, so ExtractFrames and the override
				// formatting keep its defaults for files below their versions.
				this.OutputFileOptions = new cThumbnailOutputFileOptions();
				this.OutputFileOptions.BuildSourceFolderStructure = BR.ReadBoolean();
				this.OutputFileOptions.IncludeVideoExtension = BR.ReadBoolean();
				this.OutputFileOptions.OutputFormat.CompressionIndex = BR.ReadInt32();
				this.OutputFileOptions.OutputFormat.Extension = BR.ReadString();
				// The 16 bytes rebuild the GUID that Save wrote with ToByteArray.
				this.OutputFileOptions.OutputFormat.OutputFormat = this.GetImageFormatFromGuid(new Guid(BR.ReadBytes(16)));
				this.OutputFileOptions.OverwriteExistingFiles = BR.ReadBoolean();
				this.OutputFileOptions.SaveImagesToFolder = BR.ReadString();
				this.OutputFileOptions.SaveImagesToSeparateFolder = BR.ReadBoolean();
				// Files of versions 3 to 5 hold two booleans here that are read and dropped.
				if (FV > 2 && FV < 6)
				{
					BR.ReadBoolean();
					BR.ReadBoolean();
				}

				if (FV > 3)
				{
					this.Layout.SheetSizeAspect = BR.ReadSingle();
					this.Layout.SheetSizeLockAspect = BR.ReadBoolean();
				}

				// Only version 5 (above 4 and below 6) holds one more boolean here, which is read
				// and dropped.
				if (FV > 4 && FV < 6)
				{
					BR.ReadBoolean();
				}

				// From version 6 on, the int Save writes as 0 is read and ignored.
				if (FV > 5)
				{
					BR.ReadInt32();
				}

				// Version 8 added VideoInfo and the override formatting string.
				if (FV > 7)
				{
					this.Layout.SheetFileInfoFields.VideoInfo = BR.ReadBoolean();
					this.OutputFileOptions.OverrideOutputFileFormatting = BR.ReadString();
				}

				if (FV > 8)
				{
					this.OutputFileOptions.ExtractFrames = BR.ReadBoolean();
				}

				error = "";
				return true;
			}
			catch (Exception ex)
			{
				error = ex.Message;
				return false;
			}
			finally
			{
				if (BR != null) BR.Close();
				if (FS != null) FS.Close();
			}
		}

		/// <summary>
		/// Compares the GUID with the ten built-in ImageFormat values in turn. A GUID that matches
		/// none of them gives Png.
		/// </summary>
		private System.Drawing.Imaging.ImageFormat GetImageFormatFromGuid(Guid guid)
		{
			if (System.Drawing.Imaging.ImageFormat.Bmp.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.Bmp;
			}
			else if (System.Drawing.Imaging.ImageFormat.Emf.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.Emf;
			}
			else if (System.Drawing.Imaging.ImageFormat.Exif.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.Exif;
			}
			else if (System.Drawing.Imaging.ImageFormat.Gif.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.Gif;
			}
			else if (System.Drawing.Imaging.ImageFormat.Icon.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.Icon;
			}
			else if (System.Drawing.Imaging.ImageFormat.Jpeg.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.Jpeg;
			}
			else if (System.Drawing.Imaging.ImageFormat.MemoryBmp.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.MemoryBmp;
			}
			else if (System.Drawing.Imaging.ImageFormat.Png.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.Png;
			}
			else if (System.Drawing.Imaging.ImageFormat.Tiff.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.Tiff;
			}
			else if (System.Drawing.Imaging.ImageFormat.Wmf.Guid.Equals(guid))
			{
				return System.Drawing.Imaging.ImageFormat.Wmf;
			}

			return System.Drawing.Imaging.ImageFormat.Png;
		}

		#region Writers and Readers

		/// <summary>
		/// Writes one font record: three ARGB colors, family name, size, style, margin, outline,
		/// outline size, shadow, shadow offset, smoothing, both alignments and the text hint.
		/// ReadFont must read in this same order. The float size is widened to a double here and
		/// narrowed back on read.
		/// </summary>
		private void WriteFont(cThumbnailFont font, BinaryWriter BW)
		{
			BW.Write(font.Colors.Color.ToArgb());
			BW.Write(font.Colors.OutlineColor.ToArgb());
			BW.Write(font.Colors.ShadowColor.ToArgb());
			BW.Write(font.Font.FontFamily.Name);
			BW.Write((double)font.Font.Size);
			BW.Write((int)font.Font.Style);
			BW.Write(font.Margin);
			BW.Write(font.Outline);
			BW.Write(font.OutlineSize);
			BW.Write(font.Shadow);
			this.WritePoint(font.ShadowOffset, BW);
			BW.Write((int)font.SmoothingMode);
			BW.Write((int)font.StringFormat.Alignment);
			BW.Write((int)font.StringFormat.LineAlignment);
			BW.Write((int)font.TextRenderingHint);
		}

		/// <summary>
		/// An object initializer assigns members in source order, so the reads happen in the order
		/// WriteFont wrote them. Colors and StringFormat use nested initializers without new, which
		/// set members on the objects those properties already return.
		/// </summary>
		private cThumbnailFont ReadFont(BinaryReader BR)
		{
			return new cThumbnailFont()
			{
				Colors = { Color = Color.FromArgb(BR.ReadInt32()), OutlineColor = Color.FromArgb(BR.ReadInt32()), ShadowColor = Color.FromArgb(BR.ReadInt32()) }, Font = new Font(BR.ReadString(), (float)BR.ReadDouble(), (FontStyle)BR.ReadInt32()), Margin = BR.ReadInt32(), Outline = BR.ReadBoolean(), OutlineSize = BR.ReadSingle(), Shadow = BR.ReadBoolean(), ShadowOffset = this.ReadPoint(BR), SmoothingMode = (SmoothingMode)BR.ReadInt32(), StringFormat = { Alignment = (StringAlignment)BR.ReadInt32(), LineAlignment = (StringAlignment)BR.ReadInt32() }, TextRenderingHint = (System.Drawing.Text.TextRenderingHint)BR.ReadInt32()
			};
		}

		/// <summary>
		/// Width then height as two ints; ReadSize rebuilds them in that order, because C#
		/// evaluates arguments left to right.
		/// </summary>
		private void WriteSize(Size size, BinaryWriter BW)
		{
			BW.Write(size.Width);
			BW.Write(size.Height);
		}

		/// <summary>
		/// X then Y as two ints, matched by ReadPoint.
		/// </summary>
		private void WritePoint(Point point, BinaryWriter BW)
		{
			BW.Write(point.X);
			BW.Write(point.Y);
		}

		private Size ReadSize(BinaryReader BR)
		{
			return new Size(BR.ReadInt32(), BR.ReadInt32());
		}

		private Point ReadPoint(BinaryReader BR)
		{
			return new Point(BR.ReadInt32(), BR.ReadInt32());
		}

		/// <summary>
		/// Convenience overload that drops the error text and the return code; the outcome is left
		/// on file.
		/// </summary>
		public void GetOutFile(cThumbnailFile file, bool CreateOutputDirectory = false)
		{
			string err = "";
			OutFileReturnCodes rcode;
			this.GetOutFile(file, ref err, out rcode, CreateOutputDirectory);
		}

		/// <summary>
		/// Always copies the computed path and format onto file, even on failure. On failure the
		/// path is "" or, for Exists, the clashing path, and the format is null. OK clears HasError
		/// and Skip and returns early. Every other code sets Error and HasError, then falls through
		/// to set Skip.
		/// </summary>
		public void GetOutFile(cThumbnailFile file, ref string err, out OutFileReturnCodes ReturnCode, bool CreateOutputDirectory = false)
		{
			System.Drawing.Imaging.ImageFormat v = null;
			string ofile = this.GetOutFile(file.InputFilePath, out v, ref err, out ReturnCode, CreateOutputDirectory);
			file.ThumbnailFilePath = ofile;
			file.ImageFormat = v;
			switch (ReturnCode)
			{
				case OutFileReturnCodes.OK:
					{
						file.HasError = false;
						file.Skip = false;
						return;
					}

				case OutFileReturnCodes.CantCreateFolder:
					{
						file.Error = "Can't create output folder.";
						file.HasError = true;
						break;
					}

				case OutFileReturnCodes.InputFileError:
					{
						file.Error = "Input file error.";
						file.HasError = true;
						break;
					}

				case OutFileReturnCodes.OutFileNameError:
					{
						file.Error = "Output Filename error.";
						file.HasError = true;
						break;
					}

				case OutFileReturnCodes.UnknownError:
					{
						file.Error = "Unknown error.";
						file.HasError = true;
						break;
					}

				case OutFileReturnCodes.Exists:
					{
						file.Error = "Already exists (and overwrite is off).";
						file.HasError = true;
						break;
					}

				default:
					{
						file.Error = "Unknown reason (internal error).";
						file.HasError = true;
						break;
					}
			}

			file.Skip = true;
		}

		/// <summary>
		/// Chooses the extension and format from the configured output format, lets the configured
		/// Extension text replace the extension, then places the file beside the video or in the
		/// separate output folder. The path comes back with a return code.
		/// </summary>
		public string GetOutFile(string videoFilePath, out System.Drawing.Imaging.ImageFormat imgFormat, ref string err, out OutFileReturnCodes ReturnCode, bool CreateOutputDirectory = false)
		{
			string of = "";
			string ofE = "";
			try
			{
				// Any extension string other than the six listed falls to ".bmp" with the Bmp
				// format.
				var ext = ImageExporter.GetExtensionFromImageFormat(this.OutputFileOptions.OutputFormat.OutputFormat);
				switch (ext)
				{
					case ".jpg":
						{
							ofE = ".jpg";
							imgFormat = System.Drawing.Imaging.ImageFormat.Jpeg;
							break;
						}

					case ".png":
						{
							ofE = ".png";
							imgFormat = System.Drawing.Imaging.ImageFormat.Png;
							break;
						}

					case ".gif":
						{
							ofE = ".gif";
							imgFormat = System.Drawing.Imaging.ImageFormat.Gif;
							break;
						}

					case ".wmf":
						{
							ofE = ".wmf";
							imgFormat = System.Drawing.Imaging.ImageFormat.Wmf;
							break;
						}

					case ".emf":
						{
							ofE = ".emf";
							imgFormat = System.Drawing.Imaging.ImageFormat.Emf;
							break;
						}

					case ".tif":
						{
							ofE = ".tif";
							imgFormat = System.Drawing.Imaging.ImageFormat.Tiff;
							break;
						}

					default:
						{
							ofE = ".bmp";
							imgFormat = System.Drawing.Imaging.ImageFormat.Bmp;
							break;
						}
				}

				// Dots are stripped and whitespace trimmed, so " .jpeg " becomes ".jpeg". The
				// override changes only the file extension, not imgFormat. A null Extension throws
				// and ends up as OutFileNameError.
				if (this.OutputFileOptions.OutputFormat.Extension.Replace(".", "").Trim().Length > 0)
				{
					ofE = "." + this.OutputFileOptions.OutputFormat.Extension.Replace(".", "").Trim();
				}

				// For C:\v\clip.mp4 with a .jpg output, including the video extension gives
				// C:\v\clip.mp4.jpg; leaving it out gives C:\v\clip.jpg.
				if (this.OutputFileOptions.IncludeVideoExtension == true)
				{
					of = videoFilePath + ofE;
				}
				else
				{
					of = Path.Combine(Path.GetDirectoryName(videoFilePath), Path.GetFileNameWithoutExtension(videoFilePath) + ofE);
				}

				if (this.OutputFileOptions.SaveImagesToSeparateFolder == true)
				{
					// The path is made full so its first segment is the drive or root before
					// splitting.
					of = Path.GetFullPath(of);
					// For C:\videos\a\clip.jpg the split gives C:, videos, a, clip.jpg. Mirroring
					// into D:\thumbs then appends the folder segments, skipping the last, to give
					// D:\thumbs\videos\a\.
					var dirs = of.Split(new[] { Path.DirectorySeparatorChar.ToString() }, StringSplitOptions.RemoveEmptyEntries);
					// Adds a trailing separator only when the folder lacks one. An empty
					// SaveImagesToFolder makes Substring throw, which returns OutFileNameError.
					string ofDir = this.OutputFileOptions.SaveImagesToFolder + (this.OutputFileOptions.SaveImagesToFolder.Substring(this.OutputFileOptions.SaveImagesToFolder.Length - 1, 1) == Path.DirectorySeparatorChar.ToString() ? "" : Path.DirectorySeparatorChar.ToString());
					// Only the file name is kept; the folder is rebuilt from ofDir.
					string ofFil = Path.GetFileName(of);

					//Build source folder structure
					if (this.OutputFileOptions.BuildSourceFolderStructure)
					{
						// dirs[0] is the drive on Windows; a Unix path has none to leave out.
						for (int i = of.StartsWith("/") ? 0 : 1; i < dirs.Length - 1; i++)
							ofDir += dirs[i] + Path.DirectorySeparatorChar;
					}

					//Create output directory structure?
					if (CreateOutputDirectory == true)
					{
						// A failure to create the folder returns "" with CantCreateFolder and the
						// exception message in err.
						try
						{
							if (Directory.Exists(ofDir) == false)
							{
								Directory.CreateDirectory(ofDir);
							}
						}
						catch (Exception ex)
						{
							err = ex.Message;
							imgFormat = null;
							ReturnCode = OutFileReturnCodes.CantCreateFolder;
							return "";
						}
					}

					//Prevent file overwrite and overwrite protection is on
					if (this.OutputFileOptions.BuildSourceFolderStructure == false && this.OutputFileOptions.OverwriteExistingFiles == false)
					{
						// Applies only when source folders are not mirrored and overwrite is off.
						// It appends a counter until the name is free: with clip.jpg and
						// clip(1).jpg present, the result is clip(2).jpg.
						var fileExt = Path.GetExtension(ofFil);
						var fn = Path.GetFileNameWithoutExtension(ofFil);
						int num = 0;
						while (File.Exists(Path.Combine(ofDir, ofFil)))
						{
							num++;
							ofFil = fn + "(" + num.ToString() + ")" + fileExt;
						}
					}

					of = Path.Combine(ofDir, ofFil);

					//Output file already exists and we can't overwrite
					if (this.OutputFileOptions.OverwriteExistingFiles == false && File.Exists(of) == true)
					{
						// In the separate-folder case an existing file returns its path with a
						// null format and Exists, without setting err.
						imgFormat = null;
						ReturnCode = OutFileReturnCodes.Exists;
						return of;
					}

					ReturnCode = OutFileReturnCodes.OK;
					return of;
				}

				//Output file already exists and we can't overwrite
				if (this.OutputFileOptions.OverwriteExistingFiles == false && File.Exists(of) == true)
				{
					// Beside the video there is no renaming, so an existing output with overwrite
					// off is reported as Exists with this message.
					err = "Existing file.";
					imgFormat = null;
					ReturnCode = OutFileReturnCodes.Exists;
					return of;
				}

				ReturnCode = OutFileReturnCodes.OK;
				return of;
			}
			catch (Exception ex)
			{
				// Any other exception, such as one from the Path methods on a malformed path,
				// returns "" with OutFileNameError and the message in err.
				err = ex.Message;
				imgFormat = null;
				ReturnCode = OutFileReturnCodes.OutFileNameError;
				return "";
			}
		}

		#endregion

		/// <summary>
		/// Outcome codes of GetOutFile; the cThumbnailFile overload turns each one other than OK
		/// into an Error message and marks the file to be skipped.
		/// </summary>
		public enum OutFileReturnCodes
		{
			OK = 0,
			Exists = 1,
			CantCreateFolder = 2,
			InputFileError = 3,
			OutFileNameError = 4,
			UnknownError = 5
		}
	}
}
