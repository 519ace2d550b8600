/*
 * Draws a string into a rectangular layout frame at the largest font size that fits, and measures
 * the natural size a string would take. DrawText and MeasurmentTextDrawingSize both call
 * GetFontSizeForFittingForDisplayArea, which calls DrawVirtualImage again and again on an
 * off-screen bitmap while lowering the point size. When the aspect ratio need not be kept, it
 * first lowers a squash factor along the writing direction. DrawVirtualImage hands off to
 * DrawLeftToRight or DrawUpperToBottom, which place the letters one by one with an optional gap
 * and switch some double-byte letters to an alternative font. The bitmap left by the final fitting
 * pass is what DrawText copies to the target.
 */
using System;
using System.Text;
using System.Drawing;
using System.Drawing.Text;
using Dordario.Pomrie.Types;
using Dordario.Pomrie.Utilities;

// ******************************************************
// 文字レイアウトCASIO環境依存部分
// ******************************************************
namespace Dordario.Pomrie.Layers {
  /// <summary>
  /// TextLayoutクラス
  /// </summary>
  public class TextLayout {
    /// <summary>
    /// Result of the last successful fit, written at the end of
    /// GetFontSizeForFittingForDisplayArea.
    /// </summary>
    private string _lastDisplayedText = string.Empty;
    private float _lastFontPoint = 1f;
    private float _lastAspectRatio;

    #region API

    /// <summary>
    /// 指定設定値で文字を指定グラフィックスに描画
    /// </summary>
    /// <param name="g">Graphics</param>
    /// <param name="textCondition">TextConditions</param>
    /// <returns>bool</returns>
    public bool DrawText(Graphics g, TextConditions textCondition) {
      // 表示文字列が無かったらなにもしない
      if (textCondition._DisplayedText.Length > 0) {
        // 位置をあわせたベースを作って計算してから横長に引き延ばしていく
        Size frameSize = textCondition._LayoutFrameSize;
        // The canvas is the frame size times _drawingCanvasMagnification, so a 200×50 frame gives
        // a 240×60 bitmap. The fitting pass draws into this bitmap, and its pixels stay there for
        // the DrawImage call below.
        using (Bitmap canvas = new Bitmap((int)(frameSize.Width * _drawingCanvasMagnification), (int)(frameSize.Height * _drawingCanvasMagnification))) {
          SizeF drawnSize;
          // Fitting fails once the point size drops to zero or below; in that case nothing is
          // drawn.
          if (!GetFontSizeForFittingForDisplayArea(g, textCondition, canvas, out drawnSize)) {
            return false;
          }
          // The source rectangle starts at the canvas origin because the letter methods shift
          // their drawing so that the glyphs begin at 0.
          RectangleF rc = new RectangleF(0, 0, drawnSize.Width, drawnSize.Height);

          if (rc.Width == 0 || rc.Height == 0) {
            return false;
          }

          int x = 0;
          int y = 0;

          // In horizontal text the block is always centred vertically and the alignment only picks
          // x. With a frame at X=10 and width 200 and a drawn width of 120, Center gives
          // 10+100−60=50, Left gives 10 and Right gives 10+200−120=90.
          if (!textCondition._WriteUpToDown) {
            // 横書き
            int vOffset = (textCondition._LayoutFrameSize.Height / 2) - ((int)(rc.Height / 2));
            if (textCondition._Alignment == TextAlignment.Center) {
              x = textCondition._LayoutFramePosition.X + (textCondition._LayoutFrameSize.Width / 2) - ((int)(rc.Width / 2));
              y = textCondition._LayoutFramePosition.Y + vOffset;
            }
            if (textCondition._Alignment == TextAlignment.Left) {
              x = textCondition._LayoutFramePosition.X;
              y = textCondition._LayoutFramePosition.Y + vOffset;
            }
            if (textCondition._Alignment == TextAlignment.Right) {
              x = textCondition._LayoutFramePosition.X + textCondition._LayoutFrameSize.Width - (int)rc.Width;
              y = textCondition._LayoutFramePosition.Y + vOffset;
            }
          }
          else {
            // 縦書き
            int hOffset = (textCondition._LayoutFrameSize.Width / 2) - ((int)(rc.Width / 2));
            if (textCondition._Alignment == TextAlignment.Center) {
              x = textCondition._LayoutFramePosition.X + hOffset;
              y = textCondition._LayoutFramePosition.Y + (textCondition._LayoutFrameSize.Height / 2) - ((int)(rc.Height / 2));
            }
            if (textCondition._Alignment == TextAlignment.Left) {
              x = textCondition._LayoutFramePosition.X + hOffset;
              y = textCondition._LayoutFramePosition.Y;
            }
            if (textCondition._Alignment == TextAlignment.Right) {
              x = textCondition._LayoutFramePosition.X + hOffset;
              y = textCondition._LayoutFramePosition.Y + textCondition._LayoutFrameSize.Height - (int)rc.Height;
            }
          }

          // This DrawImage overload copies only the drawnSize region of the canvas, unscaled, to
          // (x, y).
          g.DrawImage(canvas, x, y, rc, GraphicsUnit.Pixel);
        }
      }

      // An empty string draws nothing and still counts as success.
      return true;
    }

    /// <summary>
    /// 指定設定値で描画したときの文字サイズを測定
    /// </summary>
    /// <param name="textCondition">TextConditions</param>
    /// <returns>Size</returns>
    public Size MeasurmentTextDrawingSize(TextConditions textCondition) {
      // Size.Empty is returned for an empty string.
      Size size = Size.Empty;
      // 表示ゼロだったらなにもしない
      if (textCondition._DisplayedText.Length > 0) {
        if (!textCondition._WriteUpToDown) {
          // 横書き
          // 適当に大きな(ほぼ確実に溢れ出ない)サイズで計算
          using (Bitmap bitmap = new Bitmap(7200, (int)(_initialTextHeightPixel * _drawingCanvasMagnification))) {
            // Fitting runs on the object returned by Clone, so the replaced frame size and the
            // font size set during fitting are applied to that object.
            TextConditions tmpTextCondition = textCondition.Clone();
            // The frame becomes 7200×57 here, because 48×1.2=57.6 is truncated to 57. That makes
            // the line height the limit, and the length is practically unlimited.
            tmpTextCondition._LayoutFrameSize = bitmap.Size;

            SizeF drawnSize;
            using (Graphics g = Graphics.FromImage(bitmap)) {
              // The boolean result is ignored. If fitting fails, drawnSize keeps its −999 initial
              // value.
              GetFontSizeForFittingForDisplayArea(g, tmpTextCondition, bitmap, out drawnSize);
            }

            // Two-letter strings are widened by 1%, so a drawn width of 90.4 gives (int)91.3=91.
            if (textCondition._DisplayedText.Length == 2) {
              size = new Size((int)(drawnSize.Width * 1.01f), _initialTextHeightPixel);
            } else {
              // The height is always the fixed 48 pixels, whatever height was drawn.
              size = new Size((int)drawnSize.Width, _initialTextHeightPixel);
            }
          }
        }
        else {
          // 縦書き
          // 適当に大きな(ほぼ確実に溢れ出ない)サイズで計算
          using (Bitmap bitmap = new Bitmap((int)(_initialTextHeightPixel * _drawingCanvasMagnification), 7200)) {
            // This mirrors the horizontal case: a 57-pixel-wide, 7200-pixel-tall frame, so the
            // column width is the limit.
            TextConditions tmpTextCondition = textCondition.Clone();
            tmpTextCondition._LayoutFrameSize = bitmap.Size;

            SizeF drawnSize;
            using (Graphics g = Graphics.FromImage(bitmap)) {
              GetFontSizeForFittingForDisplayArea(g, tmpTextCondition, bitmap, out drawnSize);
            }

            if (textCondition._DisplayedText.Length == 2) {
              // Two-letter vertical strings are lengthened by 5% instead of 1%.
              size = new Size(_initialTextHeightPixel, (int)(drawnSize.Height * 1.05f));
            } else {
              size = new Size(_initialTextHeightPixel, (int)drawnSize.Height);
            }
          }
        }
      }

      return size;
    }

    #region  原寸指定のTextLayout計算ロジック

    /// <summary>
    /// 指定設定値のlayoutFrameサイズを埋められる最大のフォントサイズを取得
    /// </summary>
    /// <param name="g">使用Graphics</param>
    /// <param name="textCondition">TextConditions</param>
    /// <param name="canvas">描画キャンパス</param>
    /// <param name="drawnSize">描画結果の実サイズ</param>
    /// <returns>bool</returns>
    private bool GetFontSizeForFittingForDisplayArea(Graphics g, TextConditions textCondition, Bitmap canvas, out SizeF drawnSize) {
      // 出力の実サイズ初期化
      drawnSize = new SizeF(-999, -999);

      // 一文字のサイズを決定
      if (!textCondition._WriteUpToDown) {
        // The font size is one-eighth of the canvas height with the magnification removed, so a
        // 60-pixel canvas gives 60/1.2/8=6.25. It is written onto the passed condition, so
        // DrawText changes the caller's object.
        textCondition._FontSezemm = ((canvas.Height / (_drawingCanvasMagnification)) / 8);
      }
      else {
        textCondition._FontSezemm = ((canvas.Width / (_drawingCanvasMagnification)) / 8);
      }

      // 100%スケール時のフォントサイズを取得
      float fontPoint = FontUtility.CalcNoScalingFontSize(g, textCondition._FontSezemm);

      // 印刷ピッチによるフォントサイズ補正計算
      TextLayoutCommon textLayoutCommon = new TextLayoutCommon();
      // The point size from FontUtility is converted by TextLayoutCommon.GetISOPoint, and the
      // loops below decrement this converted value.
      float isoPoint = textLayoutCommon.GetISOPoint(fontPoint);
      float aspect = 1f;
      SizeF virtualSize;
      // resized is false only for the first DrawVirtualImage call, so only the first pass may
      // spread letters with a gap; every later pass draws with gap zero.
      bool resized = false;

      // In this branch the aspect stays at 1 and only the point size falls. It drops by 2 while
      // the text is more than 1.5 times the frame length, otherwise by 0.33. With a 200-pixel
      // frame, a 350 result steps by 2 and a 250 result by 0.33. The loop ends when the drawn
      // length is at most the frame length.
      if (textCondition._KeepAspectRatio) {
        // 縦横比を維持したまま、収まるまでフォントサイズを小さくしていく
        float size;
        float checkSize;
        do {
          // DrawVirtualImage raises sizes below 1 to 1, so points between 0 and 1 are drawn at 1.
          if (isoPoint <= 0) {
            return false;
          }

          // 仮描画
          virtualSize = DrawVirtualImage(textCondition, canvas, isoPoint, aspect, resized);
          resized = true;

          if (!textCondition._WriteUpToDown) {
            size = virtualSize.Width;
            checkSize = textCondition._LayoutFrameSize.Width;
          }
          else {
            size = virtualSize.Height;
            checkSize = textCondition._LayoutFrameSize.Height;
          }

          // The step is applied after measuring, so the point kept when the loop exits is one step
          // below the one that produced the fitting result.
          if (size > (checkSize * 1.5f)) {
            isoPoint = (isoPoint - 2);
          }
          else {
            isoPoint = (isoPoint - 0.33f);
          }
        } while (size > checkSize);
      }
      else {
        // 埋められる最大のフォントサイズを取得
        float size;
        float checkSize;
        // In this branch the squash factor falls first, by 0.01 per pass from 1, which takes about
        // forty passes. Only after it goes below 0.6 does the point size fall, using the same 2 /
        // 0.33 steps.
        do {
          if (aspect <= 0 || isoPoint <= 0) {
            return false;
          }

          // 仮描画
          virtualSize = DrawVirtualImage(textCondition, canvas, isoPoint, aspect, resized);
          resized = true;

          if (!textCondition._WriteUpToDown) {
            size = virtualSize.Width;
            checkSize = textCondition._LayoutFrameSize.Width;
          }
          else {
            size = virtualSize.Height;
            checkSize = textCondition._LayoutFrameSize.Height;
          }

          // While the aspect is still being reduced, the point size stays unchanged, even if the
          // text is far too long.
          if (aspect >= 0.6) {
            // 縦だけをどんどん潰して行く
            aspect = aspect - 0.01f;
          }
          else if (size > (checkSize * 1.5f)) {
            isoPoint = (isoPoint - 2);
          }
          else {
            isoPoint = (isoPoint - 0.33f);
          }
        } while (size > checkSize);
      }

      // 描画結果の実サイズ
      drawnSize = new SizeF(virtualSize.Width, virtualSize.Height);

      // もう一度やるときのために結果を記憶しておく
      _lastDisplayedText = textCondition._DisplayedText;
      // The stored aspect and point are the values after the final decrement, not the ones used
      // for the last drawing.
      _lastAspectRatio = aspect;
      _lastFontPoint = isoPoint;

      return true;
    }

    /// <summary>
    /// 仮描画
    /// </summary>
    /// <param name="textCondition">TextConditions</param>
    /// <param name="canvas">描画キャンパス</param>
    /// <param name="dtpPoint"></param>
    /// <param name="aspect"></param>
    /// <param name="resized"></param>
    /// <returns></returns>
    private SizeF DrawVirtualImage(TextConditions textCondition, Bitmap canvas, float dtpPoint, float aspect, bool resized) {
      // Font sizes below 1 point are raised to 1.
      if (dtpPoint < 1) {
        dtpPoint = 1;
      }

      // 文字種類ごとの混在禁止に対応するため #.17
      FontFamily regularFontFamily = FontUtility.GetFontFamilyFromName(textCondition._FontName);
      // Both fonts are created at the same size and are disposed after drawing. Per letter,
      // DrawLeftToRight and DrawUpperToBottom choose between them with SwitchToAlternativeFont.
      Font regularFont = new Font(regularFontFamily, dtpPoint);
      FontFamily joyoFntFamily = FontUtility.GetAlternativeFontFamily(regularFontFamily);
      Font joyoFnt = new Font(joyoFntFamily, dtpPoint);
      bool privateFont = false;
      if (joyoFnt != regularFont) {
        privateFont = true;
      }

      // This Graphics only clears the canvas and draws the optional frame. The direction methods
      // open their own Graphics on the same bitmap, so this clear happens before their drawing.
      using (Graphics g = Graphics.FromImage(canvas)) {
        g.Clear(Color.White);
        SizeF size = new SizeF(0, 0);
        // レイアウトフレームを描画 #2.9
        if (textCondition._DisplayLayoutFrame) {
          // The outline uses the frame size in canvas coordinates at the origin, not the frame
          // position.
          g.DrawRectangle(textCondition._DisplayLayoutFramePen, 0, 0, textCondition._LayoutFrameSize.Width, textCondition._LayoutFrameSize.Height);
        }

        // 文字列描画
        if (textCondition._WriteUpToDown) {
          size = DrawUpperToBottom(textCondition, canvas, regularFont, joyoFnt, privateFont, aspect, resized);
        }
        else {
          size = DrawLeftToRight(textCondition, canvas, regularFont, joyoFnt, privateFont, aspect, resized);
        }

        regularFont.Dispose();
        joyoFnt.Dispose();
        return size;
      }
    }

    /// <summary>
    /// 左から右の横書き文章を描画
    /// </summary>
    /// <param name="regFnt"></param>
    /// <param name="altFnt"></param>
    /// <param name="privateFont"></param>
    /// <param name="aspect">
    /// 文字の引き伸ばし比率（1で等倍）
    /// </param>
    /// <param name="resized">リサイズされていたら、文字ピッチを小さくしない</param>
    /// <returns></returns>
    private SizeF DrawLeftToRight(TextConditions textCondition, Bitmap canvas, Font regFnt, Font altFnt, bool privateFont, float aspect, bool resized) {
      Font fnt = regFnt;
      Graphics g = Graphics.FromImage(canvas);
      g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
      // Every later drawing is squashed in x. For this reason xReal advances in unscaled drawing
      // units, while xScaled tracks the extent that actually appears on the canvas.
      g.ScaleTransform(aspect, 1);    // 引き伸ばし #.12

      SizeF size = new SizeF(0, 0);

      StringFormat sf = new StringFormat();
      // One range covers the whole string and is used for the overall measurement. subRange covers
      // the first character and is used when each single letter is measured.
      CharacterRange[] ranges = { new CharacterRange(0, textCondition._DisplayedText.Length) };
      CharacterRange[] subRange = { new CharacterRange(0, 1) };

      // The layout rectangle is four times the frame so that measuring is not clipped or wrapped
      // by the frame.
      RectangleF laytoutRF = new RectangleF(0, 0, textCondition._LayoutFrameSize.Width * 4, textCondition._LayoutFrameSize.Height * 4);

      Region[] regions;
      RectangleF measuredRF;
      bool hOK = false;

      // Strings character measurement.
      sf.SetMeasurableCharacterRanges(ranges);
      regions = g.MeasureCharacterRanges(textCondition._DisplayedText, regFnt, laytoutRF, sf);
      // The X of these bounds is the leading offset of the glyphs. Drawing later starts at its
      // negative so that ink begins at canvas x 0.
      measuredRF = regions[0].GetBounds(g);
      size = new SizeF(measuredRF.Size.Width, measuredRF.Size.Height);
      if (size.Width <= textCondition._LayoutFrameSize.Width) {
        hOK = true;
      }

      // 文字の間隔を詰める
      sf.SetMeasurableCharacterRanges(subRange);
      float gap;
      // There is no gap if the maximum gap percent is under 0.05, if the string is one letter, if
      // its natural width already overflows the frame, or on any pass after the first.
      if (textCondition._TextMaximumGapPercent < 0.05 || textCondition._DisplayedText.Length == 1 || !hOK || resized) {
        gap = 0;
      }
      else {
        int elements = textCondition._DisplayedText.Length - 1;
        float parts = textCondition._LayoutFrameSize.Width - size.Width;
        // The spare width is shared between the letter pairs and then capped by a percentage of
        // the width of "x". For example, a 200 frame, a 140 measured width and 4 letters give
        // 60/3=20; with an "x" width of 10 and 50%, the cap makes it 5.
        gap = (parts / elements);
        if (gap < 0) {
          gap = 0;
        }
        else {
          regions = g.MeasureCharacterRanges("x", regFnt, laytoutRF, sf);
          RectangleF rX = regions[0].GetBounds(g);

          if (gap > (rX.Width * (textCondition._TextMaximumGapPercent / 100f))) {
            gap = rX.Width * (textCondition._TextMaximumGapPercent / 100f);  // 文字幅に対する最大割合までに抑える
          }
        }
      }

      SizeF virtualSize;

      // 全体を埋めるまでのループ
      for (; ; ) {
        // Stringsizeの準備
        g.Clear(Color.White);
        // The width of "x" is measured again on each pass; it is the advance used for spaces.
        regions = g.MeasureCharacterRanges("x", regFnt, laytoutRF, sf);
        RectangleF rX = regions[0].GetBounds(g);

        // 一文字ずつ字間調整
        float xReal = measuredRF.X * -1;
        // Both positions start at the negated leading offset, so the first glyph's ink lands at x
        // 0.
        float xScaled = measuredRF.X * -1;
        for (int i = 0; i < textCondition._DisplayedText.Length; i++) {
          string displayedLetter = textCondition._DisplayedText.Substring(i, 1);

          // 半角スペースと全角スペースを特殊処理 #4.83
          if (displayedLetter == " ") {
            // A half-width space advances by one "x" width and a full-width space by two, and
            // nothing is drawn for them.
            xScaled = xScaled + (rX.Width * aspect);
            xReal = xReal + rX.Width;
            continue;
          }
          else if (displayedLetter == "　") {
            xScaled = xScaled + (rX.Width * aspect * 2);
            xReal = xReal + (rX.Width * 2);
            continue;
          }

          if (privateFont) {
            fnt = SwitchToAlternativeFont(displayedLetter, regFnt, altFnt);
          }

          // 文字色背景色
          if (TextColor == TextColor.Black) {
            // Only Black and White draw anything; for any other TextColor, letters are skipped but
            // the position still advances.
            g.DrawString(displayedLetter, fnt, Brushes.Black, xReal, 0, sf);
          }
          if (TextColor == TextColor.White) {
            g.DrawString(displayedLetter, fnt, Brushes.AliceBlue, xReal, 0, sf);
          }
          // The letter's own measured width sets the advance, so proportional glyphs are packed by
          // their actual bounds.
          regions = g.MeasureCharacterRanges(displayedLetter, fnt, laytoutRF, sf);
          RectangleF rc = regions[0].GetBounds(g);

          // 文字の外接矩形を色付きで囲ってみる。 #4.11
          if (textCondition._DisplayEachTextFrames) {
            g.DrawRectangle(textCondition._DisplayEachTextFramesPen, xReal + measuredRF.X, rc.Y, rc.Width, rc.Height);
          }

          // 引き伸ばし分を考慮しないサイズに #6.09
          xReal = xReal + rc.Width;
          // 引き伸ばし #.12
          xScaled = xScaled + (rc.Width * aspect);

          // No gap is added after the last letter. The gap goes into xScaled unscaled, while
          // letter widths are multiplied by the aspect.
          if (i != textCondition._DisplayedText.Length - 1) {
            xReal = xReal + gap;
            // 引き伸ばし #.12
            xScaled = xScaled + gap;
          }
        }
        // The width is the end position plus the leading offset, truncated and increased by 1. The
        // height stays the one from the whole-string measurement.
        size.Width = (int)(xScaled + measuredRF.X) + 1;   // 切捨て誤差あり

        // 印刷ピッチ予想
        TextLayoutCommon textLayoutCommon = new TextLayoutCommon();
        // The caller compares the size returned by GetTextRect against the frame, not the raw
        // drawn size.
        virtualSize = textLayoutCommon.GetTextRect(canvas, new PointF(size.Width, size.Height));

        // 文字間でレイアウトフレームの幅以上の文字幅になっていたら影響を与えなくなるまで文字間を下げていく
        if (gap < 0.05) {
          break;
        }

        gap = gap - 0.1f;

        if (virtualSize.Width <= textCondition._LayoutFrameSize.Width) {
          break;
        }
      }

      // 完了
      g.Dispose();
      // The Graphics and StringFormat are created here and released here; the fonts belong to
      // DrawVirtualImage.
      sf.Dispose();
      return virtualSize;
    }

    /// <summary>
    /// 上から下の縦書き文章を描画
    /// </summary>
    /// <param name="regFnt"></param>
    /// <param name="altFnt"></param>
    /// <param name="privateFont"></param>
    /// <param name="aspect">
    /// 文字の引き伸ばし比率（1で等倍）
    /// </param>
    /// <param name="resized">リサイズされていたら、文字ピッチを小さくしない</param>
    /// <returns></returns>
    private SizeF DrawUpperToBottom(TextConditions textCondition, Bitmap canvas, Font regFnt, Font altFnt, bool privateFont, float aspect, bool resized) {
      Font fnt = regFnt;
      Graphics g = Graphics.FromImage(canvas);
      g.TextRenderingHint = TextRenderingHint.SingleBitPerPixelGridFit;
      // Here the squash is along y, so yReal and yScaled play the roles that xReal and xScaled
      // play in horizontal drawing.
      g.ScaleTransform(1, aspect);    // 引き伸ばし #.12

      SizeF size = new SizeF(0, 0);

      StringFormat sf = new StringFormat();
      // libgdiplus (Mono) draws nothing with DirectionVertical; there each letter, drawn one by
      // one below, stays upright without the flag and the column still runs top to bottom.
      if (Type.GetType("Mono.Runtime") == null) {
        sf.FormatFlags = StringFormatFlags.DirectionVertical;
      }
      CharacterRange[] ranges = { new CharacterRange(0, textCondition._DisplayedText.Length) };
      CharacterRange[] subRange = { new CharacterRange(0, 1) };

      RectangleF laytoutRF = new RectangleF(0, 0, textCondition._LayoutFrameSize.Width * 4, textCondition._LayoutFrameSize.Height * 4);

      Region[] regions;
      RectangleF measuredRF;
      bool hOK = false;

      // Strings character measurement.
      sf.SetMeasurableCharacterRanges(ranges);
      regions = g.MeasureCharacterRanges(textCondition._DisplayedText, regFnt, laytoutRF, sf);
      measuredRF = regions[0].GetBounds(g);
      size = new SizeF(measuredRF.Size.Width, measuredRF.Size.Height);
      // The natural measured width is checked against the frame height to decide whether a gap may
      // be added.
      if (size.Width <= textCondition._LayoutFrameSize.Height) {
        hOK = true;
      }

      // 文字の間隔を詰める
      sf.SetMeasurableCharacterRanges(subRange);
      float gap;
      if (textCondition._TextMaximumGapPercent < 0.05 || textCondition._DisplayedText.Length == 1 || !hOK || resized) {
        gap = 0;
      }
      else {
        int elements = textCondition._DisplayedText.Length - 1;
        // The spare space is the frame height minus that measured width, shared between the letter
        // pairs. The cap at 496 uses a percentage of the height of "x".
        float parts = textCondition._LayoutFrameSize.Height - size.Width;
        gap = (parts / elements);
        if (gap < 0) {
          gap = 0;
        }
        else {
          regions = g.MeasureCharacterRanges("x", regFnt, laytoutRF, sf);
          RectangleF rX = regions[0].GetBounds(g);

          if (gap > (rX.Height * (textCondition._TextMaximumGapPercent / 100f))) {
            gap = rX.Height * (textCondition._TextMaximumGapPercent / 100f);  // 文字幅に対する最大割合までに抑える
          }
        }
      }

      SizeF virtualSize;

      // 全体を埋めるまでのループ
      for (; ; ) {
        // Stringsizeの準備
        g.Clear(Color.White);
        regions = g.MeasureCharacterRanges("x", regFnt, laytoutRF, sf);
        RectangleF rX = regions[0].GetBounds(g);

        // 一文字ずつ字間調整
        float xReal = 0;
        // xReal holds the column width reported by the last drawn letter, and yReal/yScaled start
        // at the negated leading Y offset.
        float yReal = measuredRF.Y * -1;
        float yScaled = measuredRF.Y * -1;
        for (int i = 0; i < textCondition._DisplayedText.Length; i++) {
          string displayedLetter = textCondition._DisplayedText.Substring(i, 1);

          // 半角スペースと全角スペースを特殊処理 #4.83
          if (displayedLetter == " ") {
            // Spaces advance half as far as in horizontal text: half an "x" width for a half-width
            // space and one width for a full-width space.
            yScaled = yScaled + ((rX.Width * aspect) / 2);
            yReal = yReal + (rX.Width / 2);
            continue;
          }
          else if (displayedLetter == "　") {
            yScaled = yScaled + (rX.Width * aspect);
            yReal = yReal + (rX.Width);
            continue;
          }

          if (privateFont) {
            fnt = SwitchToAlternativeFont(displayedLetter, regFnt, altFnt);
          }

          // 文字色背景色
          if (TextColor == TextColor.Black) {
            // Every letter is drawn at the same x, the negated leading X offset, so the column
            // stays straight.
            g.DrawString(displayedLetter, fnt, Brushes.Black, (measuredRF.X * -1), yReal, sf);
          }
          if (TextColor == TextColor.White) {
            g.DrawString(displayedLetter, fnt, Brushes.AliceBlue, (measuredRF.X * -1), yReal, sf);
          }
          regions = g.MeasureCharacterRanges(displayedLetter, fnt, laytoutRF, sf);
          RectangleF rc = regions[0].GetBounds(g);

          // 文字の外接矩形を色付きで囲ってみる。 #4.11
          if (textCondition._DisplayEachTextFrames) {
            g.DrawRectangle(textCondition._DisplayEachTextFramesPen, rc.X - measuredRF.X, yReal + measuredRF.Y, rc.Width, rc.Height);
          }

          // 引き伸ばし分を考慮しないサイズに #6.09
          yReal = yReal + rc.Height;
          // 引き伸ばし #.12
          yScaled = yScaled + (rc.Height * aspect);

          if (i != textCondition._DisplayedText.Length - 1) {
            yReal = yReal + gap;
            // 引き伸ばし #.12
            yScaled = yScaled + gap;
          }
          // The column width is the truncated width of the last non-space letter, not the widest
          // letter.
          xReal = (int)rc.Width;
        }

        // The height is the end position plus the leading Y offset, truncated and increased by 1.
        size.Height = (int)(yScaled + measuredRF.Y) + 1; // 切捨て誤差あり

        // 印刷ピッチ予想
        TextLayoutCommon textLayoutCommon = new TextLayoutCommon();
        virtualSize = textLayoutCommon.GetTextRect(canvas, new PointF(xReal, size.Height));

        // 文字間でレイアウトフレームの幅以上の文字幅になっていたら影響を与えなくなるまで文字間を下げていく
        if (gap < 0.05) {
          break;
        }

        gap = gap - 0.1f;

        // The fit test uses the height from GetTextRect; the loop ends in the same way as the
        // horizontal one.
        if (virtualSize.Height <= textCondition._LayoutFrameSize.Height) {
          break;
        }
      }

      // 完了
      g.Dispose();
      sf.Dispose();
      return virtualSize;
    }

    /// <summary>
    /// Shift_JISの特定コード範囲の文字を代替フォントに切り替える #.17
    /// </summary>
    /// <param name="displayedLetter"></param>
    /// <param name="regulerFomt"></param>
    /// <param name="alternativeFont"></param>
    /// <returns></returns>
    private Font SwitchToAlternativeFont(string displayedLetter, Font regulerFomt, Font alternativeFont) {
      // 利用文字コードを決める（シフトＪＩＳ文字コード）
      Encoding shiftJIS = Encoding.GetEncoding("Shift_JIS");
      // The letter is encoded as Shift_JIS, and only two-byte results are checked.
      byte[] strByte = shiftJIS.GetBytes(displayedLetter);

      if (strByte.Length > 1) {
        // The first two bytes are combined big-endian, so bytes 0x88 and 0x9F give 0x889F, which
        // lies in the first range and selects the alternative font.
        int jisCode = strByte[0] * 0x100 + strByte[1];
        if (jisCode >= 0x889f && jisCode <= 0xeaa4) {
          return alternativeFont;
        }
        if (jisCode >= 0xed40 && jisCode <= 0xeeec) {
          return alternativeFont;
        }
        if (jisCode >= 0xfa5c && jisCode <= 0xfc4b) {
          return alternativeFont;
        }
      }
      // Single-byte letters, and two-byte letters outside the three ranges, keep the regular font.
      return regulerFomt;
    }
    #endregion
    #endregion

    #region アプリ依存

    /// <summary>初期文字高さ(ピクセル)</summary>
    private int _initialTextHeightPixel = 48;
    /// <summary>
    /// This factor sizes the canvases and is divided out again when the font size is derived, so
    /// both uses must change together.
    /// </summary>
    private float _drawingCanvasMagnification = 1.2f;

    /// <summary>
    /// テキスト色
    /// </summary>
    public TextColor TextColor { get; set; }

    #region High DPI Enviroment support

    /// <summary>
    /// These are P/Invoke declarations for functions in Gdi32.dll, so calling them needs Windows.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("Gdi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private static extern IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj);
    [System.Runtime.InteropServices.DllImport("Gdi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private static extern bool
    GetTextMetrics(IntPtr hdc, out System.Windows.Forms.VisualStyles.TextMetrics lptm);
    [System.Runtime.InteropServices.DllImport("Gdi32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
    private static extern bool DeleteObject(IntPtr hdc);
    #endregion
    #endregion
  }
}
