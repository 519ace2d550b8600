/*
 * Holds a stamp's printer name, pixel size and an ordered list of layer records, and converts them
 * between three forms: an XML file (Load and Save), live layer objects in a LayerManager
 * (SetStampLayout reads them in, GetStampLayout rebuilds them), and a flattened bitmap
 * (GetStampImage). These paths share layerList and _stampSize, so the stamp size must be set by
 * Load or SetStampLayout before positions are saved, rebuilt or drawn. In memory a layer's
 * Location is the offset of its centre from the stamp's centre, while the file stores the top-left
 * corner; Load and SaveCommonLayerInfo convert between the two. Each record is handled by its
 * concrete subtype, and records of any other type are passed over when saving or rebuilding.
 */
using System;
using System.Collections.Generic;
using Dordario.Pomrie.Layers;
using System.Xml;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dordario.Pomrie.Types
{
	/// <summary>
	///   スタンプ情報のコンテナクラス
	/// </summary>
	public class StampLayoutContainer
	{
		/// <summary>
		///  プリンタ名
		/// </summary>
		private string printerName;

		/// <summary>
		///  スタンプのレイヤー情報リスト
		/// </summary>
		private List<LayerInfoBase> layerList = new List<LayerInfoBase>();

		/// <summary>
		///    コンストラクタ
		/// </summary>
		public StampLayoutContainer()
		{
		}

		/// <summary>
		///  スタンプのサイズを示すプロパティ
		/// </summary>
		public Size StampSize
		{
			get { return _stampSize; }
		}
		/// <summary>
		/// Written only by Load and MakeStampLayout; until then it is 0 by 0, which GetStampImage
		/// would pass straight to the Bitmap constructor.
		/// </summary>
		private Size _stampSize;

		/// <summary>
		///  カスタムスタンプをファイルから読み込むメソッド
		/// </summary>
		/// <param name="filePath">ファイルへのパス</param>
		/// <returns>読み込みの成否</returns>
		public bool Load(string filePath)
		{
			// Any exception, such as a missing element, a bad number or enum name, or undecodable
			// image data, is caught below and turned into a false result.
			try
			{
				// The list is emptied before parsing, so a failed load leaves only the layers
				// parsed before the failure.
				layerList.Clear();
				XmlDocument document = new XmlDocument();
				// With no resolver, external DTDs and entities named in the file are not fetched
				// while loading.
				document.XmlResolver = null;
				document.Load(filePath);

				XmlElement mainElement = document.DocumentElement;

				// Width and Height are read first because every layer's position below is
				// converted relative to half the stamp size.
				_stampSize.Width = Convert.ToInt32(mainElement.SelectSingleNode("Width").InnerText);
				_stampSize.Height = Convert.ToInt32(mainElement.SelectSingleNode("Height").InnerText);

				XmlElement LayerList = mainElement.SelectSingleNode("LayerList") as XmlElement;
				XmlNodeList LayerElements = LayerList.GetElementsByTagName("Layer");
				foreach (XmlElement LayerElement in LayerElements)
				{
					// A plain base record is the fallback, so a Layer whose Type matches none of
					// the four names is still added with only its size, location and lock filled
					// in.
					LayerInfoBase layerBase = new LayerInfoBase();
					string type = LayerElement.GetAttribute("Type");
					// Hand and Frame layers with an empty Value are skipped entirely by the
					// continue, so no record is added for them and their position is never read.
					if (type == HandDrawLayerInfo.LayerType)
					{
						if (LayerElement.SelectSingleNode("Value").InnerText.Length > 0)
						{
							HandDrawLayerInfo layerInfo = new HandDrawLayerInfo();
							Bitmap bitmap = Utilities.Base64Converter.Base64ToBitmap(LayerElement.SelectSingleNode("Value").InnerText);
							layerInfo.Value = bitmap;
							layerBase = layerInfo;
						}
						else
						{
							continue;
						}
					}
					if (type == FrameLayerInfo.LayerType)
					{
						if (LayerElement.SelectSingleNode("Value").InnerText.Length > 0)
						{
							FrameLayerInfo layerInfo = new FrameLayerInfo();
							Bitmap bitmap = Utilities.Base64Converter.Base64ToBitmap(LayerElement.SelectSingleNode("Value").InnerText);
							layerInfo.Value = bitmap;
							layerInfo.Transparent = Convert.ToBoolean(LayerElement.SelectSingleNode("Transparent").InnerText);
							layerBase = layerInfo;
						}
						else
						{
							continue;
						}
					}
					// Enum fields are parsed by name, matching the ToString names that
					// SaveTextInfo writes, so renaming an enum member breaks reading older files.
					if (type == TextLayerInfo.LayerType)
					{
						TextLayerInfo layerInfo = new TextLayerInfo();
						layerInfo.Rotation = Convert.ToInt32(LayerElement.SelectSingleNode("Rotation").InnerText);
						layerInfo.Value = LayerElement.SelectSingleNode("Value").InnerText;
						layerInfo.FontName = LayerElement.SelectSingleNode("FontName").InnerText;
						layerInfo.Align = (TextAlignment)Enum.Parse(typeof(TextAlignment), LayerElement.SelectSingleNode("Align").InnerText);
						layerInfo.Direction = (TextDirection)Enum.Parse(typeof(TextDirection), LayerElement.SelectSingleNode("Direction").InnerText);
						layerInfo.KeepAspectRatio = Convert.ToBoolean(LayerElement.SelectSingleNode("KeepAspectRatio").InnerText);
						layerInfo.Space = Convert.ToInt32(LayerElement.SelectSingleNode("Space").InnerText);
						layerInfo.Color = (TextColor)Enum.Parse(typeof(TextColor), LayerElement.SelectSingleNode("Color").InnerText);
						layerBase = layerInfo;
					}
					// Unlike Hand and Frame, an Image layer with an empty Value is not skipped;
					// decoding then proceeds and any exception makes Load return false.
					if (type == ImageLayerInfo.LayerType)
					{
						ImageLayerInfo layerInfo = new ImageLayerInfo();
						layerInfo.Rotation = Convert.ToInt32(LayerElement.SelectSingleNode("Rotation").InnerText);
						Bitmap bitmap = Utilities.Base64Converter.Base64ToBitmap(LayerElement.SelectSingleNode("Value").InnerText);
						layerInfo.Value = bitmap;
						layerInfo.Transparent = Convert.ToBoolean(LayerElement.SelectSingleNode("Transparent").InnerText);
						layerBase = layerInfo;
					}

					// Child elements are located by name with SelectSingleNode, so their order in
					// the file does not matter, only their presence.
					layerBase.Size.Width = Convert.ToInt32(LayerElement.SelectSingleNode("Width").InnerText);
					layerBase.Size.Height = Convert.ToInt32(LayerElement.SelectSingleNode("Height").InnerText);
					int x = Convert.ToInt32(LayerElement.SelectSingleNode("X").InnerText);
					int y = Convert.ToInt32(LayerElement.SelectSingleNode("Y").InnerText);
					// Converts the stored top-left corner into a centre offset, the inverse of
					// SaveCommonLayerInfo. Example: stamp width 200, layer width 50, X 85 gives 85
					// - 100 + 25 = 10. Both halvings are integer divisions.
					layerBase.Location.X = x - _stampSize.Width / 2 + layerBase.Size.Width / 2;
					layerBase.Location.Y = y - _stampSize.Height / 2 + layerBase.Size.Height / 2;
					layerBase.EditLock = Convert.ToBoolean(LayerElement.SelectSingleNode("Lock").InnerText);
					// Layers keep file order, which is also the order MakeLayerInformation adds
					// them to the LayerManager.
					layerList.Add(layerBase);
				}

				return true;
			}
			catch
			{
				// No detail of the failure is kept; callers only see false.
				return false;
			}
		}
		/// <summary>
		///   カスタムスタンプをファイルへ保存香メソッド
		/// </summary>
		/// <param name="path">ファイルへのパス</param>
		/// <returns>保存の成否</returns>
		public bool Save(string path)
		{
			try
			{
				// XMLドキュメント作成
				XmlDocument document = new XmlDocument();

				// XML宣言
				XmlDeclaration declaration = document.CreateXmlDeclaration("1.0", "utf-8", null);
				document.AppendChild(declaration);

				// Pomrieエレメント
				XmlElement pomrieElement = document.CreateElement("Pomrie");
				pomrieElement.SetAttribute("Version", "1.1.0.0");
				document.AppendChild(pomrieElement);

				// PrinterName is written from the field set by SetStampLayout; Load does not read
				// it back.
				AddXmlChildElement(document, pomrieElement, "PrinterName", printerName);
				AddXmlChildElement(document, pomrieElement, "Height", _stampSize.Height.ToString());
				AddXmlChildElement(document, pomrieElement, "Width", _stampSize.Width.ToString());

				XmlElement LayerList = document.CreateElement("LayerList");
				// Each record goes through exactly one of the four writers by its runtime type;
				// any other type produces no Layer element.
				foreach (LayerInfoBase layerBase in layerList)
				{
					if (layerBase is HandDrawLayerInfo)
					{
						SaveHandDrawInfo(document, LayerList, layerBase);
					}
					if (layerBase is FrameLayerInfo)
					{
						SaveFrameInfo(document, LayerList, layerBase);
					}
					if (layerBase is TextLayerInfo)
					{
						SaveTextInfo(document, LayerList, layerBase);
					}
					if (layerBase is ImageLayerInfo)
					{
						SaveItemInfo(document, LayerList, layerBase);
					}
				}

				// LayerList is attached after it is filled, so an exception inside a writer leaves
				// the document unsaved.
				pomrieElement.AppendChild(LayerList);

				// 整形しながら保存するための設定情報
				XmlWriterSettings setting = new XmlWriterSettings();
				setting.Indent = true;
				setting.NewLineChars = "\n";

				// The file is written only after the whole document is built, so a failure while
				// building leaves any existing file untouched.
				XmlWriter writer = XmlWriter.Create(path, setting);
				document.Save(writer);
				writer.Close();
				return true;
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		///  スタンプの保存に使われる方と指定できる画像部分を指定する列挙体
		/// </summary>
		private enum SaveItem
		{
			/// <summary>
			///  画像ファイルのXYはXMLの中のスタンプレイアウトをここで英率の場所に設定する
			/// </summary>
			Size,
			/// <summary>
			///  XMLの中の画像をここで与えられた画像に置き換える
			/// </summary>
			Image,
			/// <summary>
			///  XMLのLockの値をここで指定した値に置き換える
			/// </summary>
			Lock
		}

		/// <summary>
		///   スタンプレイアウトをセットする．
		/// </summary>
		/// <param name="printerName">プリンタ名</param>
		/// <param name="stampImage">スタンプのイメージ</param>
		/// <param name="handStrokeImage">手描き画像</param>
		/// <param name="layerManager">スタンプのレイヤーマネージャー</param>
		public void SetStampLayout(string printerName, Bitmap stampImage, Bitmap handStrokeImage, LayerManager layerManager)
		{
			// Appends to the existing layerList rather than replacing it, so calling this twice
			// without a Load in between accumulates layers.
			MakeStampLayout(printerName, stampImage, handStrokeImage, layerManager);
		}

		/// <summary>
		///   スタンプレイアウトを取得する．
		/// </summary>
		/// <param name="printerName">プリンタ名</param>
		/// <param name="stampSize">スタンプのサイズ</param>
		/// <param name="layers">スタンプのレイヤーマネージャー</param>
		public void GetStampLayout(out string printerName, out Size stampSize, out LayerManager layers)
		{
			// Builds fresh layer objects on each call; the returned LayerManager shares the stored
			// Bitmap objects with this container rather than copying them.
			MakeLayerInformation(out printerName, out stampSize, out layers);
		}

		/// <summary>
		///   スタンプ画像を取得する．
		/// </summary>
		/// <returns>スタンプ画像</returns>
		public Image GetStampImage()
		{
			// With no layers, a new Bitmap of the stamp size is returned without the white fill
			// that MakeStampImage applies, so its pixels keep the Bitmap default.
			if (layerList == null || layerList.Count == 0)
			{
				return new Bitmap(_stampSize.Width,_stampSize.Height);
			}

			string printerName;
			Size size;
			LayerManager layer;
			// The printer name and size outputs are discarded; only the rebuilt layers are needed
			// for drawing.
			MakeLayerInformation(out printerName, out size, out layer);
			return MakeStampImage(layer);
		}

		/// <summary>
		///   レイヤーを追加する
		/// </summary>
		/// <param name="layerInfo">レイヤー</param>
		private void AddLayer(LayerInfoBase layerInfo)
		{
			// Order of addition is the drawing and saving order, later layers coming after earlier
			// ones.
			layerList.Add(layerInfo);
		}

		/// <summary>
		///  手書きのレイヤーをXMLにするメソッド
		/// </summary>
		/// <param name="document">XMLドキュメント</param>
		/// <param name="prentElement">親エレメント</param>
		/// <param name="layerBase">手書きレイヤー</param>
		private void SaveHandDrawInfo(XmlDocument document, XmlElement prentElement, LayerInfoBase layerBase)
		{
			// Layerエレメント
			XmlElement Layer = document.CreateElement("Layer");
			// The Type attribute value must match the LayerType string that Load compares against.
			Layer.SetAttribute("Type", HandDrawLayerInfo.LayerType);

			// サイズ
			SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Size);

			// 画像
			SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Image);
			
			// Lock
			SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Lock);

			prentElement.AppendChild(Layer);
		}

		/// <summary>
		///  枠のレイヤーをXMLにするメソッド
		/// </summary>
		/// <param name="document">XMLドキュメント</param>
		/// <param name="prentElement">親エレメント</param>
		/// <param name="layerBase">枠レイヤー</param>
		private void SaveFrameInfo(XmlDocument document, XmlElement prentElement, LayerInfoBase layerBase)
		{
			// The caller has already checked the runtime type, so this cast does not fail when
			// reached from Save.
			FrameLayerInfo layerInfo = (FrameLayerInfo)layerBase;
			
			// Layerエレメント
			XmlElement Layer = document.CreateElement("Layer");
			Layer.SetAttribute("Type", FrameLayerInfo.LayerType);
			
			// サイズ
			SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Size);

			// 画像
			SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Image);

			// 透明度
			AddXmlChildElement(document, Layer, "Transparent", layerInfo.Transparent.ToString());

			// Lock
			SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Lock);

			prentElement.AppendChild(Layer);	
		}

		/// <summary>
		///  テキストレーヤをXMLにするメソッド
		/// </summary>
		/// <param name="document">XMLドキュメント</param>
		/// <param name="prentElement">親エレメント</param>
		/// <param name="layerBase">テキストレイヤー</param>
		private void SaveTextInfo(XmlDocument document, XmlElement prentElement, LayerInfoBase layerBase)
		{
			TextLayerInfo layerInfo = (TextLayerInfo)layerBase;
			
			// Layerエレメント
			XmlElement Layer = document.CreateElement("Layer");
			Layer.SetAttribute("Type", TextLayerInfo.LayerType);

			// サイズ
			SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Size);

			// 回転
			int rotate = (int)(layerInfo.Rotation + 0.5f);
			// Rotation is rounded to whole degrees by adding 0.5 and truncating, e.g. 269.6
			// becomes 270, because Load reads it back with Convert.ToInt32.
			AddXmlChildElement(document, Layer, "Rotation", rotate.ToString());

			// 文字列
			AddXmlChildElement(document, Layer, "Value", (string)layerInfo.Value);

			// フォント名を登録
			AddXmlChildElement(document, Layer, "FontName", layerInfo.FontName);

			// 左寄せ・中央寄せ
			AddXmlChildElement(document, Layer, "Align", layerInfo.Align.ToString());

			// 縦横
			AddXmlChildElement(document, Layer, "Direction", layerInfo.Direction.ToString());

			// アスペクト比
			AddXmlChildElement(document, Layer, "KeepAspectRatio", layerInfo.KeepAspectRatio.ToString());

			// 空白
			AddXmlChildElement(document, Layer, "Space", layerInfo.Space.ToString());

			// 色
			AddXmlChildElement(document, Layer, "Color", layerInfo.Color.ToString());

			// Lock
			SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Lock);

			prentElement.AppendChild(Layer);
		}

		/// <summary>
		///  画像レイヤーをXMLにするメソッド
		/// </summary>
		/// <param name="document">XMLドキュメント</param>
		/// <param name="prentElement">親エレメント</param>
		/// <param name="layerBase">画像レイヤー</param>
		private void SaveItemInfo(XmlDocument document, XmlElement prentElement, LayerInfoBase layerBase)
		{
			ImageLayerInfo layerInfo = (ImageLayerInfo)layerBase;

            // Layerエレメント
            XmlElement Layer = document.CreateElement("Layer");
            Layer.SetAttribute("Type", ImageLayerInfo.LayerType);

            // サイズ
            SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Size);

            // 回転
			int rotation = (int)(layerInfo.Rotation + 0.5f);
			// Same half-up rounding as text layers, so fractional image rotations are lost on a
			// save and reload.
			AddXmlChildElement(document, Layer, "Rotation", rotation.ToString());

            // 画像
            SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Image);

            // 透明度
            AddXmlChildElement(document, Layer, "Transparent", layerInfo.Transparent.ToString());

			// Lock
			SaveCommonLayerInfo(document, Layer, layerBase, SaveItem.Lock);

			prentElement.AppendChild(Layer);
		}

		/// <summary>
		///  レイヤーの共通情報をXMLにするメソッド
		/// </summary>
		/// <param name="document">XMLドキュメント</param>
		/// <param name="prentElement">親エレメント</param>
		/// <param name="layerBase">どんなレイヤーでも</param>
		/// <param name="part">情報</param>
		/// <returns>成否</returns>
		private bool SaveCommonLayerInfo(XmlDocument document, XmlElement prentElement, LayerInfoBase layerBase, SaveItem part)
		{
			if (part == SaveItem.Size)
			{
				// Converts the centre offset back to a top-left corner in float and rounds it.
				// Example: stamp width 200, layer width 50, Location.X 10 gives 100 + 10 - 25 =
				// 85.
				int x = Utilities.MathUtility.Round(_stampSize.Width / 2.0f + layerBase.Location.X - layerBase.Size.Width / 2.0f);
				int y = Utilities.MathUtility.Round(_stampSize.Height / 2.0f + layerBase.Location.Y - layerBase.Size.Height / 2.0f);
				AddXmlChildElement(document, prentElement, "X", x.ToString());
				AddXmlChildElement(document, prentElement, "Y", y.ToString());
				AddXmlChildElement(document, prentElement, "Height", layerBase.Size.Height.ToString());
				AddXmlChildElement(document, prentElement, "Width", layerBase.Size.Width.ToString());
				return true;
			}
			else if (part == SaveItem.Image)
			{
				// Value must hold a Bitmap here or the cast throws, which Save turns into a false
				// result.
				AddXmlChildElement(document, prentElement, "Value", (Bitmap)layerBase.Value);
				return true;
			}
			else if (part == SaveItem.Lock)
			{
				AddXmlChildElement(document, prentElement, "Lock", layerBase.EditLock.ToString());
				return true;
			}
			// Not reached by the current callers, since each passes one of the three enum members.
			return false;
		}

		/// <summary>
		///  テキスト立法エレメントを加えるメソッド
		/// </summary>
		/// <param name="document">XMLドキュメント</param>
		/// <param name="parentElement">親エレメント</param>
		/// <param name="name">名前</param>
		/// <param name="value">値</param>
		private void AddXmlChildElement(XmlDocument document, XmlElement parentElement, string name, string value)
		{
			XmlElement childElement = document.CreateElement(name);
			// Assigning InnerText escapes markup characters, so any text, including a text layer's
			// string, is stored literally.
			childElement.InnerText = value;
			parentElement.AppendChild(childElement);
		}
		/// <summary>
		///  画像エレメントを加えるメソッド
		/// </summary>
		/// <param name="document">XMLドキュメント</param>
		/// <param name="parentElement">親エレメント</param>
		/// <param name="name">名前</param>
		/// <param name="value">値</param>
		private void AddXmlChildElement(XmlDocument document, XmlElement parentElement, string name, Bitmap value)
		{
			XmlElement childElement = document.CreateElement(name);
			// The Base64 string produced here is what Load hands to Base64ToBitmap.
			childElement.InnerText = Utilities.Base64Converter.BitmapToBase64(value);
			parentElement.AppendChild(childElement);
		}

		/// <summary>
		///   スタンプレイアウトを作成する
		/// </summary>
		/// <param name="printerName">プリンタ名</param>
		/// <param name="stampImage">スタンプのイメージ</param>
		/// <param name="handStrokeImage">手描き画像</param>
		/// <param name="layerManager">スタンプのレイヤーマネージャー</param>
		private void MakeStampLayout(string printerName, Bitmap stampImage, Bitmap handStrokeImage, LayerManager layerManager)
		{
			// The stamp size comes from the stamp image, so layers are later positioned and saved
			// relative to that bitmap's dimensions.
			this.printerName = printerName;
			_stampSize = stampImage.Size;

			foreach (LayerBase layerBase in layerManager.Layers)
			{
				if (layerBase is FrameLayer)
				{
					FrameLayer layer = (FrameLayer)layerBase;
					// Frame layers are recorded with PartOriginalSize, image layers below with
					// PartSize; every layer taken from the manager is stored unlocked.
					SetFrameLayer(layer.Location, layer.PartOriginalSize, layer._displayedImage, false, layer.Transparent);
				}
				if (layerBase is ImageLayer)
				{
					ImageLayer layer = (ImageLayer)layerBase;
					// Converts Theta from radians to degrees and wraps negatives into 0 to 360.
					// Example: Theta of -π/2 gives -90, stored as 270.
					float rotation = (layer.Theta / (float)Math.PI) * (float)(180.0);
					if (rotation < 0) rotation = 360.0f + rotation;
					AddItemLayer(layer.Location, layer.PartSize, layer._displayedImage, rotation, false, layer.Transparent);
				}
				if (layerBase is TextLayer)
				{
					TextLayer layer = (TextLayer)layerBase;
					TextLayerInfo layerInfo = new TextLayerInfo();
					// Same conversion as for image layers, using a literal approximation of π
					// instead of Math.PI.
					float rotation = (layer.Theta / (float)(3.14159265)) * (float)(180.0);
					if (rotation < 0) rotation = 360.0f + rotation;
					layerInfo.Location = layer.Location;
					layerInfo.Size = layer.PartSize;
					layerInfo.EditLock = false;
					TextConditions textConditions = layer.TextParameter;

					// テキスト
					layerInfo.Value = textConditions._DisplayedText;

					// フォント
					layerInfo.FontName = textConditions._FontName;

					// 回転
					layerInfo.Rotation = rotation;

					// 寄せ
					layerInfo.Align = textConditions._Alignment;

					// テキストカラー
					layerInfo.Color = textConditions._TextColor;

					// 縦横
					if (textConditions._WriteUpToDown == false)
					{
						layerInfo.Direction = TextDirection.Horizontal;
					}
					else
					{
						layerInfo.Direction = TextDirection.Vertical;
					}

					// アスペクト比
					layerInfo.KeepAspectRatio = textConditions._KeepAspectRatio;

					// 空白
					layerInfo.Space = (int)textConditions._TextMaximumGapPercent;

					// The gap percent is truncated to an int here, so fractional values do not
					// survive into the saved file.
					AddTextLayer(layerInfo);
				}
			} // foreach End

			if (handStrokeImage != null)
			{
				// The hand-drawn layer is added after all manager layers, at offset (0, 0) with
				// its own size, so it is the last record and is drawn last after a rebuild.
				SetHandDrawLayer(new Point(0, 0), handStrokeImage.Size, handStrokeImage, false);
			}
		}

		/// <summary>
		///  レイヤー情報を作成する
		/// </summary>
		/// <param name="printerName">プリンタ名</param>
		/// <param name="stampSize">スタンプのサイズ</param>
		/// <param name="layers">スタンプのレイヤー</param>
		private void MakeLayerInformation(out string printerName, out Size stampSize, out LayerManager layers)
		{
			// プリンタ名を設定
			printerName = this.printerName;
			// スタンプサイズを設定
			stampSize = _stampSize;

			// レイヤー情報の初期化
			layers = new LayerManager();

			// レイヤー情報を編集
			foreach (LayerInfoBase layerBase in layerList)
			{
				// Hand layers get no magnification, and the saved Size is ignored; the layer's
				// size comes from the decoded image.
				if (layerBase is HandDrawLayerInfo)
				{
					HandDrawLayerInfo layerInfo = (HandDrawLayerInfo)layerBase;
					HandLayer layer = new HandLayer();

					Image image = (Bitmap)layerInfo.Value;
					layer.Location = layerInfo.Location;
					layer.PartOriginalSize = image.Size;
					layer._displayedImage = (Bitmap)layerInfo.Value;
					layer._stampSize = _stampSize;
					layers.Layers.Add(layer);
				}
				if (layerBase is FrameLayerInfo)
				{
					FrameLayerInfo layerInfo = (FrameLayerInfo)layerBase;
					FrameLayer layer = new FrameLayer();

					Image image = (Bitmap)layerInfo.Value;
					layer.Location = layerInfo.Location;
					layer.PartOriginalSize = image.Size;
					layer._displayedImage = (Bitmap)image;
					// Magnification is the saved size over the image's own size. Example: saved
					// width 100 over image width 50 gives 2.0.
					layer._magnificationX = (float)layerInfo.Size.Width / (float)image.Width;
					layer._magnificationY = (float)layerInfo.Size.Height / (float)image.Height;
					layer._stampSize = _stampSize;
					layer.Transparent = layerInfo.Transparent;
					layers.Layers.Add(layer);
				}
				if (layerBase is ImageLayerInfo)
				{
					ImageLayerInfo layerInfo = (ImageLayerInfo)layerBase;
					ImageLayer layer = new ImageLayer();

					Image image = (Bitmap)layerInfo.Value;
					layer._stampSize = _stampSize;
					layer.Location = layerInfo.Location;
					layer.PartOriginalSize = image.Size;
					layer._displayedImage = (Bitmap)image;
					layer._magnificationX = (float)layerInfo.Size.Width / (float)image.Width;
					layer._magnificationY = (float)layerInfo.Size.Height / (float)image.Height;
					// Rotation is copied in degrees as stored in the record.
					layer.Rotation = layerInfo.Rotation;
					layer.Transparent = layerInfo.Transparent;
					layers.Layers.Add(layer);

				}
				if (layerBase is TextLayerInfo)
				{
					TextLayerInfo layerInfo = (TextLayerInfo)layerBase;
					TextLayer layer = new TextLayer();
					string text=(string)layerInfo.Value;
					layer._stampSize = _stampSize;
					layer.Location = layerInfo.Location;
					layer.PartOriginalSize = layerInfo.Size;
					// Text layers are rebuilt at their saved size through PartOriginalSize and
					// _LayoutFrameSize, so magnification starts at 1.
					layer._magnificationX = 1.0f;
					layer._magnificationY = 1.0f;
					layer.LastMagnificationX = 0.99f;
					layer.LastMagnificationY = 0.99f;
					layer.Rotation = layerInfo.Rotation;

					TextConditions textConditions = new TextConditions();
					textConditions._Alignment = layerInfo.Align;
					textConditions._DisplayedText = text;
					textConditions._FontName = layerInfo.FontName;
					textConditions._KeepAspectRatio = layerInfo.KeepAspectRatio;
					textConditions._TextMaximumGapPercent=(float)layerInfo.Space;
					textConditions._TextColor = layerInfo.Color;
					if (layerInfo.Direction == TextDirection.Horizontal)
					{
						textConditions._WriteUpToDown = false;
					}
					else
					{
						textConditions._WriteUpToDown = true;
					}
					textConditions._LayoutFrameSize = layerInfo.Size;

					// The conditions are fully populated before this call, so the layer receives
					// them complete.
					layer.SetTextParameter(textConditions);
					layers.Layers.Add(layer);
				}
			}
		}
		/// <summary>
		///   スタンプイメージを作成する
		/// </summary>
		/// <param name="layerManager">レイヤー情報</param>
		/// <returns>画像</returns>
		private Bitmap MakeStampImage(LayerManager layerManager)
		{
			int width = _stampSize.Width;
			int height = _stampSize.Height;
			// Each call creates a new Bitmap that the caller owns; the Graphics and brush used to
			// paint it are disposed here.
			Bitmap stampImage = new Bitmap(width, height);
			Point stampCenter = new Point(width / 2, height / 2);

			Graphics graphics = Graphics.FromImage(stampImage);
			// Nearest-neighbour interpolation keeps scaled layer pixels hard-edged instead of
			// blending them.
			graphics.InterpolationMode = InterpolationMode.NearestNeighbor;
			Brush backBrush = new SolidBrush(Color.White);
			// The white fill goes on before any layer is drawn, so transparent layer areas show
			// white in the result.
			graphics.FillRectangle(backBrush, 0, 0, width, height);
			backBrush.Dispose();
			// Layers are drawn around the stamp centre at scale 1, matching the centre-offset
			// Location values stored in each record.
			layerManager.Draw(graphics, stampCenter, 1.0f);
			graphics.Dispose();

			return stampImage;
		}

		/// <summary>
		///   レイヤーを設定する
		/// </summary>
		/// <param name="location">場所</param>
		/// <param name="size">サイズ</param>
		/// <param name="value">値</param>
		/// <param name="lockFlag">編集ロック</param>
		private bool SetHandDrawLayer(Point location, Size size, Image value, bool lockFlag)
		{
			// A null image or a non-positive size rejects the layer with false; MakeStampLayout
			// ignores the result, so such a layer is simply not recorded.
			if (value == null) return false;
			if (size.Width <= 0 || size.Height <= 0) return false;

			HandDrawLayerInfo layerInfo = new HandDrawLayerInfo();
			layerInfo.Location = location;
			layerInfo.Size = size;
			layerInfo.Value = value;
			layerInfo.EditLock = lockFlag;
			AddLayer(layerInfo);
			return true;
		}

		/// <summary>
		///   枠レイヤーの情報を登録する．
		/// </summary>
		/// <param name="location">場所</param>
		/// <param name="size">サイズ</param>
		/// <param name="value">値</param>
		/// <param name="lockFlag">編集ロック</param>
		/// <param name="transparent">透過</param>
		private bool SetFrameLayer(PointF location, Size size, Image value, bool lockFlag, bool transparent)
		{
			if (value == null) return false;
			if (size.Width <= 0 || size.Height <= 0) return false;

			FrameLayerInfo layerInfo = new FrameLayerInfo();
			layerInfo.Location = location;
			layerInfo.Size = size;
			layerInfo.Value = value;
			layerInfo.EditLock = lockFlag;
			layerInfo.Transparent = transparent;
			AddLayer(layerInfo);
			return true;
		}

		/// <summary>
		///  テキストレイヤーを追加する
		/// </summary>
		/// <param name="textLayerInfo">レイヤー情報</param>
		private bool AddTextLayer(TextLayerInfo textLayerInfo)
		{
			// No validation is applied to text layers, unlike the image-based setters, so this
			// always succeeds.
			AddLayer(textLayerInfo);
			return true;
		}
		/// <summary>
		///   画像レイヤーを設定する．
		/// </summary>
		/// <param name="location">場所</param>
		/// <param name="size">サイズ</param>
		/// <param name="value">値</param>
		/// <param name="rotation">回転</param>
		/// <param name="lockFlag">編集ロック</param>
		/// <param name="transparent">透過</param>
		private bool AddItemLayer(PointF location, Size size, Image value, float rotation, bool lockFlag, bool transparent)
		{
			// Same checks as the other image setters: null or non-positive sizes are rejected and
			// nothing is added.
			if (value == null) return false;
			if (size.Width <= 0 || size.Height <= 0) return false;

			ImageLayerInfo layerInfo = new ImageLayerInfo();
			layerInfo.Location = location;
			layerInfo.Size = size;
			layerInfo.Value = value;
			layerInfo.EditLock = lockFlag;
			layerInfo.Rotation = rotation;
			layerInfo.Transparent = transparent;
			AddLayer(layerInfo);
			return true;
		}
	}
}
