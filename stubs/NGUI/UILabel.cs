// Stand-in for NGUI (UI kit for Unity): UILabel — the text, its overflow handling and a measured
// layout (half-width glyphs for Latin text, full-width for CJK and Hangul, one line per font size),
// so sizes and character positions are real numbers. Not NGUI's code.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;

public class UILabel : UIWidget
{
	public enum Overflow { ShrinkContent, ClampContent, ResizeHeight }

	[SerializeField] string mText = "";
	[SerializeField] Overflow mOverflow = Overflow.ShrinkContent;
	[SerializeField] int mFontSize = 16;
	[NonSerialized] bool mChanged = true;
	[NonSerialized] readonly List<Line> mLines = new List<Line>();

	// One laid-out line: the raw-text indices it covers and the x where each visible glyph starts.
	struct Line
	{
		public int start, end;
		public List<int> index;
		public List<float> x;
		public float width;
	}

	// NGUI's inline markup: colours [rrggbb] [rrggbbaa] [aa] [-], styles [b] [i] [u] [s] [c] [sub]
	// [sup] and their closings, links [url=…] [/url]. It takes no room on screen.
	internal static readonly Regex Markup = new Regex(
		@"\[(?:-|[0-9A-Fa-f]{2}|[0-9A-Fa-f]{6}|[0-9A-Fa-f]{8}|/?[bisuc]|/?sub|/?sup|/url|url=[^\]]*)\]",
		RegexOptions.Compiled);

	public string text
	{
		get { return mText; }
		set
		{
			value = value ?? "";
			if (value == mText) return;
			mText = value;
			mChanged = true;
		}
	}

	public Overflow overflowMethod
	{
		get { return mOverflow; }
		set { if (mOverflow != value) { mOverflow = value; mChanged = true; } }
	}

	// Lays the text out again if anything changed (NGUI calls this every frame).
	public void Update() { Layout(); }

	// Prepares the text settings for measuring: the layout is brought up to date.
	public void UpdateNGUIText() { Layout(); }

	// Index into 'text' of the character at a point in the label's local space: the nearest one on
	// the nearest line, or with 'precise' only a character whose box holds the point (else 0).
	public int GetCharacterIndexAtPosition(Vector2 localPos, bool precise)
	{
		Layout();
		if (mLines.Count == 0) return 0;
		Vector2 o = PivotOffset(pivot);
		float fromLeft = localPos.x + o.x * mWidth;
		float fromTop = (1f - o.y) * mHeight - localPos.y;
		int li = Mathf.FloorToInt(fromTop / mFontSize);
		if (precise && (li < 0 || li >= mLines.Count)) return 0;
		Line line = mLines[Mathf.Clamp(li, 0, mLines.Count - 1)];
		for (int i = 0; i < line.index.Count; i++)
		{
			float x0 = line.x[i], x1 = i + 1 < line.x.Count ? line.x[i + 1] : line.width;
			if (precise) { if (fromLeft >= x0 && fromLeft < x1) return line.index[i]; }
			else if (fromLeft < (x0 + x1) * 0.5f) return line.index[i];
		}
		return precise ? 0 : line.end;
	}

	// Local change of this project's NGUI, called after the language changes so that every label
	// takes the new language's font. Fonts are not modelled here: each live label is laid out again.
	public static void ChangeFont()
	{
		foreach (UILabel l in UnityEngine.Object.FindObjectsOfType<UILabel>())
		{
			l.mChanged = true;
			l.Layout();
		}
	}

	internal override void OnResized() { mChanged = true; }

	internal override void Layout()
	{
		if (!mChanged) return;
		mChanged = false;
		mLines.Clear();
		// Every overflow mode here wraps at the widget width; ResizeHeight then fits the height to
		// the lines (Shrink and Clamp keep the set height and would scale or cut the text).
		float limit = Math.Max(mWidth, mFontSize);
		var line = NewLine(0);
		int breakAt = -1;        // index in line.index after the last space
		for (int i = 0; i < mText.Length; i++)
		{
			char ch = mText[i];
			if (ch == '[')
			{
				Match m = Markup.Match(mText, i);
				if (m.Success && m.Index == i) { i += m.Length - 1; continue; }
			}
			if (ch == '\n') { line.end = i; Close(ref line); line = NewLine(i + 1); breakAt = -1; continue; }
			float adv = Advance(ch);
			if (line.index.Count > 0 && line.width + adv > limit && ch != ' ')
			{
				// Wrap: after the last space if there is one on the line, else before this character.
				int cut = breakAt > 0 && breakAt < line.index.Count ? breakAt : line.index.Count;
				var next = NewLine(line.index[cut - 1] + 1);
				float shift = cut < line.x.Count ? line.x[cut] : line.width;
				for (int k = cut; k < line.index.Count; k++) { next.index.Add(line.index[k]); next.x.Add(line.x[k] - shift); }
				next.width = line.width - shift;
				if (cut < line.index.Count) next.start = line.index[cut];
				line.index.RemoveRange(cut, line.index.Count - cut);
				line.x.RemoveRange(cut, line.x.Count - cut);
				line.width = shift;
				line.end = next.start;
				Close(ref line);
				line = next;
				breakAt = -1;
			}
			line.index.Add(i);
			line.x.Add(line.width);
			line.width += adv;
			if (ch == ' ' || IsWide(ch)) breakAt = line.index.Count;
		}
		line.end = mText.Length;
		Close(ref line);
		if (mOverflow == Overflow.ResizeHeight) mHeight = Math.Max(2, mLines.Count * mFontSize);
	}

	static Line NewLine(int start)
	{
		return new Line { start = start, end = start, index = new List<int>(), x = new List<float>() };
	}
	void Close(ref Line line) { mLines.Add(line); }

	float Advance(char ch) { return IsWide(ch) ? mFontSize : mFontSize * 0.5f; }

	static bool IsWide(char c)
	{
		return (c >= 0x1100 && c <= 0x115F) || (c >= 0x2E80 && c <= 0xA4CF) || (c >= 0xAC00 && c <= 0xD7A3)
			|| (c >= 0xF900 && c <= 0xFAFF) || (c >= 0xFE30 && c <= 0xFE4F) || (c >= 0xFF00 && c <= 0xFF60)
			|| (c >= 0xFFE0 && c <= 0xFFE6);
	}
}
