/*
 * Draws a ten-step guide: a picture box holding a vertical grid and a line graph of eleven step
 * values, with ten step labels set from resource strings. The constructor records every child
 * control's starting position, size and font, plus the control's own size, in _uctF0, _uctWid and
 * _uctHei. On each resize, uctPTNGuide_SizeChanged scales every control from those saved values
 * and gives the picture box a new blank image. ZikuPaint clears that image and draws the grid, and
 * PaintImage draws the graph onto the same image without clearing it, so the grid must be drawn
 * first and both must be redrawn after a resize.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Reflection;

namespace BRISAVIA
{
	public partial class uctPTNGuide
	{
		/// <summary>
		/// Becomes true only once the starting layout has been saved, so resizes raised during
		/// InitializeComponent or after a failed constructor are ignored.
		/// </summary>
		private bool _bInit = false;
		//フォームのコントロール配置情報
		private List<ControlPositionType> _uctF0;
		//フォームのサイズ
		private float _uctWid;
		private float _uctHei;
		private Bitmap bMap;
		/// <summary>
		/// Stays 0 by 0 until MinLimitSize is set, so until then the size clamp in
		/// uctPTNGuide_SizeChanged has no effect.
		/// </summary>
		private System.Drawing.Size _minLimitSize;

		/// <summary>
		/// Shared drawing settings: mHani bounds the graph values, mPen sets the smoothing mode,
		/// and mImage keeps the picture box size that ZikuPaint draws to.
		/// </summary>
		public struct GRAPH_PARA
		{
			public Color mlblColor;
			public HANI_SET mHani;
			public PEN_USE mPen;
			public IMAGE_PARA mImage;

			//------------------------------------------
			public int mValue;
			public Int16 mPMBt;		//0:Plus  1:Minus

		}
		public struct HANI_SET
		{
			//addr 5 11  /10
			public float 上限;
			public float 下限;
		}
		public struct PEN_USE
		{
			public Color Color;
			public Single Width;
			public System.Drawing.Drawing2D.SmoothingMode SmoothingMode;
		}
		public struct IMAGE_PARA
		{
			public float Width;
			public float Height;
			public float WScale;
			public float HScale;
			public float WScl0;
			public float HScl0;
			public float UpScl;
			public float DnScl;
			public float HanGM;

		}

		public GRAPH_PARA Graph = new GRAPH_PARA();

		/// <summary>
		/// The setter only stores the bound; nothing is redrawn until the next PaintImage call.
		/// </summary>
		public float UpScale
		{
			get
			{
				return Graph.mHani.上限;
			}
			set
			{
				if (Graph.mHani.上限 == value) return;
				Graph.mHani.上限 = value;
			}
		}
		public float DnScale
		{
			get
			{
				return Graph.mHani.下限;
			}
			set
			{
				if (Graph.mHani.下限 == value) return;
				Graph.mHani.下限 = value;
			}
		}
		public Color pColor
		{
			get
			{
				return Graph.mPen.Color;
			}
			set
			{
				Graph.mPen.Color = value;
				// Unlike the other setters, this one redraws at once, and because ZikuPaint clears
				// the image, any graph from PaintImage is erased.
				ZikuReCal();
			}
		}
		public float pWidth
		{
			set
			{
				if (Graph.mPen.Width == value) return;
				Graph.mPen.Width = value;
			}
		}
		public System.Drawing.Drawing2D.SmoothingMode pSmooth
		{
			set
			{
				if (Graph.mPen.SmoothingMode == value) return;
				Graph.mPen.SmoothingMode = value;
			}
		}
		public System.Drawing.Size MinLimitSize
		{
			set
			{
				// Setting Size here raises SizeChanged, which, once initialised, clamps to this
				// limit and rescales the layout.
				_minLimitSize = value;
				Size = value;
			}
		}

		/// <summary>
		/// Must run after InitializeComponent, which creates the labels.
		/// </summary>
		private void InitLang_uctPTNGuide()
		{
			lblStep1.Text = Properties.Resources.uctPTNGuide_000_lblStep1;
			lblStep2.Text = Properties.Resources.uctPTNGuide_001_lblStep2;
			lblStep3.Text = Properties.Resources.uctPTNGuide_002_lblStep3;
			lblStep4.Text = Properties.Resources.uctPTNGuide_003_lblStep4;
			lblStep5.Text = Properties.Resources.uctPTNGuide_004_lblStep5;
			lblStep6.Text = Properties.Resources.uctPTNGuide_005_lblStep6;
			lblStep7.Text = Properties.Resources.uctPTNGuide_006_lblStep7;
			lblStep8.Text = Properties.Resources.uctPTNGuide_007_lblStep8;
			lblStep9.Text = Properties.Resources.uctPTNGuide_008_lblStep9;
			lblStep10.Text = Properties.Resources.uctPTNGuide_009_lblStep10;
		}

		//------------------------------------------

		public uctPTNGuide()
		{
			//この呼び出しはデザイナーで必要です。
			InitializeComponent();
			InitLang_uctPTNGuide();

			try
			{
				Graph.mImage.Width = picBox.Width;
				Graph.mImage.Height = picBox.Height;
				bMap = new Bitmap(picBox.Width, picBox.Height);
				// The picture box keeps the clone, so the source bitmap can be freed right away.
				picBox.Image = (Image)(bMap.Clone());
				bMap.Dispose();

				//フォーム上のコントロールサイズ制御を可能にする
				//形状変更実行処理
				//１ 表示位置情報設定
				_uctF0 = new List<ControlPositionType>();
				// Saves the design-time layout that every later resize scales from; the values are
				// captured once and never refreshed.
				foreach (Control C1 in Controls)
				{
					//フォームのコントロール配置情報を登録しておく
					_uctF0.Add(Common.CreateControlPos(C1));
				}
				//フォームのサイズ
				_uctWid = Width;
				_uctHei = Height;
				_bInit = true;
			}
			catch (Exception ex)
			{
				// If anything here fails, _bInit stays false and the control will not rescale.
				MessageBox.Show(ex.Message, MethodBase.GetCurrentMethod().Name);		//error
			}
		}

		private void uctPTNGuide_SizeChanged(object sender, System.EventArgs e)
		{
			if (!_bInit) return;
			//-------------------

			float WScale = 0f;	//ｺﾝﾄﾛｰﾙの横比率
			float HScale = 0f;	// 〃　縦比率
			int W1;				//ｺﾝﾄﾛｰﾙ幅
			int H1;				// 〃　高さ
			int FSize0 = 10;	//文字サイズ
			int ind = 0;			 //コントロールインデックス

			//縦横比を保つためのサイズ
			Width = Math.Max(Width, _minLimitSize.Width);
			// Changing Width or Height here raises SizeChanged again; the nested pass already
			// finds the size at or above the minimum and lays out the same way.
			Height = Math.Max(Height, _minLimitSize.Height);

			//フォーム全体の現在のサイズから比率を求める
			WScale = this.Width / _uctWid;	//横比率
			// Width is an int and _uctWid a float, so this is float division: with a saved size of
			// 400 by 200 and a new size of 800 by 300, WScale is 2 and HScale is 1.5.
			HScale = this.Height / _uctHei;	//縦比率

			SuspendLayout();
			foreach (Control C1 in Controls)
			{
				//各コントロールの座標とサイズを移動前のフォームサイズからの比率で変更する
				ind = Common.SearchCtrlIndex(C1, _uctF0);
				// Controls without a saved entry are left as they are.
				if (ind >= 0)
				{
					//サイズの設定は位置を移動させてから行った方が良い!!
					C1.Left = (int)(WScale * _uctF0[ind].Left);
					C1.Top = (int)(HScale * _uctF0[ind].Top);
					W1 = (int)(WScale * _uctF0[ind].Width);
					H1 = (int)(HScale * _uctF0[ind].Height);
					C1.Size = new Size(W1, H1);

					// Uses the smaller ratio so text fits both ways: a saved size of 10 with
					// ratios 2 and 1.5 gives 15, which the next lines cut to 12.
					FSize0 = (int)(_uctF0[ind].FontSize * Math.Min(WScale, HScale));

					//コントロールに表示する文字の最大 2023/07/31
					if (FSize0 > 12) FSize0 = 12;
					//コントロールに表示する文字の最小 2023/07/31
					if (FSize0 < 9) FSize0 = 9;

					Common.ReplaceFont(C1, new Font(_uctF0[ind].FontName, FSize0));
					if (C1 is Label)
					{
						Label lb1 = (Label)C1;
						if (lb1.BorderStyle == BorderStyle.None)
						{
							//現在のﾌｫﾝﾄの大きさによってはｺﾝﾄﾛｰﾙのﾃﾞｻﾞｲﾝ時の位置がわずかに違う
							//縦位置はいいのですが横位置は右寄せにしてあるものは再調整す
							//るように気を付ける
							if (lb1.TextAlign == System.Drawing.ContentAlignment.BottomRight ||
								 lb1.TextAlign == System.Drawing.ContentAlignment.MiddleRight ||
								 lb1.TextAlign == System.Drawing.ContentAlignment.TopRight)
							{
								// Keeps the right edge where it scales to: with a saved Left of
								// 50, Width of 100 and WScale of 2, the edge is at 300, so a label
								// now 180 wide gets Left 120.
								int left0 = (int)(WScale * (_uctF0[ind].Left + _uctF0[ind].Width));
								left0 = left0 - lb1.Width;
								lb1.Left = left0;
							}
						}
					}
				}
			}

			Graph.mImage.Width = picBox.Width;
			Graph.mImage.Height = picBox.Height;
			// The new image is blank, so the grid and graph are lost until ZikuReCal and then
			// PaintImage run again.
			bMap = new Bitmap(picBox.Width, picBox.Height);
			Image oldImage = picBox.Image;
			picBox.Image = (Image)(bMap.Clone());
			bMap.Dispose();
			// The replaced image was the box's own clone; nothing else holds it.
			if (oldImage != null) oldImage.Dispose();

			ResumeLayout();

		}
		public delegate Image AddImgCallBack();
		/// <summary>
		/// On the UI thread it returns the image directly; otherwise it first calls itself through
		/// Invoke and then reads picBox.Image.
		/// </summary>
		private Image picBox_Image()
		{
			//呼出し元　ZikuRePaint  Write

			if (picBox.InvokeRequired)	//MethodInvoker で同じです。
			{
				AddImgCallBack d = new AddImgCallBack(picBox_Image);
				picBox.Invoke(d);
			}
			else
			{
				return picBox.Image;
			}
			return picBox.Image;
		}
		public delegate void PicRefressCallBack();
		/// <summary>
		/// Marshals Refresh onto the picture box's thread when called from another thread.
		/// </summary>
		private void picBox_Refresh()
		{
			if (picBox.InvokeRequired)	//MethodInvoker で同じです。
			{
				PicRefressCallBack d = new PicRefressCallBack(picBox_Refresh);
				picBox.Invoke(d);
			}
			else
			{
				picBox.Refresh();
			}
		}
		/// <summary>
		/// Draws only the grid and step labels.
		/// </summary>
		internal void ZikuReCal()
		{
			ZikuPaint();
		}
		private void ZikuPaint()
		{
			// Draws straight into the picture box's own image.
			Graphics g = Graphics.FromImage(picBox_Image());
			g.SmoothingMode = Graph.mPen.SmoothingMode;
			float x;
			try
			{
				g.Clear(System.Drawing.SystemColors.ButtonFace);

				// The grid is cleared to ButtonFace and a white line is drawn every tenth of the
				// width, from the left edge to the right edge. Line i1 also places the label of
				// step i1 + 1.
				for (int i1 = 0; i1 <= 10; i1++)
				{
					x = (Graph.mImage.Width * i1) / 10f;
					g.DrawLine(Pens.White, x, 0, x, Graph.mImage.Height);
					switch (i1)
					{
						case 0:
                            lblStep1.Left = (int)x;
                            break;
						case 1:
                            lblStep2.Left = (int)x;
                            break;
						case 2:
                            lblStep3.Left = (int)x;
                            break;
						case 3:
                            lblStep4.Left = (int)x;
                            break;
						case 4:
                            lblStep5.Left = (int)x;
                            break;
						case 5:
                            lblStep6.Left = (int)x;
                            break;
						case 6:
                            lblStep7.Left = (int)x;
                            break;
						case 7:
                            lblStep8.Left = (int)x;
                            break;
						case 8:
                            lblStep9.Left = (int)x;
                            break;
						case 9:
                            lblStep10.Left = (int)x;
                            break;
					}
				}
			}
			finally
			{
				g.Dispose();
			}
		}

		//表示(Add track)

		/// <summary>
		/// 台帳の表示
		/// </summary>
		/// <param name="stepValues"></param>
		/// <param name="nStep"></param>
		/// <param name="bRun"></param>
		/// <param name="bPend"></param>
		public void PaintImage(float[] stepValues, int nStep = 0, bool bRun = false, bool bPend = false)
		{
			// Only indices 0 to 10 are read below: they are the graph's corner points.
			Point[] points = new Point[34];
			Point[] ptArea = new Point[4];
			float px = 0;
			float py = 0;
			int AreaDt = 1;

			Graphics grD = null;
			Pen pen = null;

			//表面帳
			grD = Graphics.FromImage(picBox_Image());
			grD.SmoothingMode = Graph.mPen.SmoothingMode;
			pen = new Pen(global::System.Drawing.Color.Black, 2);

			// stepValues needs at least 11 values, one per step boundary from 0 to 10. Values at or
			// above 上限 plot at the top, and values at or below 下限 plot on the baseline, which sits
			// 5 pixels above the bottom edge.
			for (int i = 0; i <= 10; i++)
			{
				if (stepValues[i] >= Graph.mHani.上限)
				{
					py = picBox.Height - 5;
				}
				else if (stepValues[i] <= Graph.mHani.下限)
				{
					py = 0;
				}
				else
				{
					// When 上限 equals 下限, every value takes one of the two branches above, so this
					// division by zero is never reached. With 下限 0, 上限 100 and a height of 105,
					// the value 50 gives py = 50 and a Y of 50.
					py = ((stepValues[i] - Graph.mHani.下限) / (Graph.mHani.上限 - Graph.mHani.下限)) * (picBox.Height - 5);
				}

				// All integers here, so the result is truncated: a width of 205 and i = 3 give 615
				// / 10 = 61.
				px = (picBox.Width * i) / 10;

				points[i] = new Point((int)px, picBox.Height - 5 - (int)py);
				points[i + 17] = new Point((int)px, picBox.Height - 5);
			}
			for (int i = 1; i <= 10; i++)
			{
				grD.DrawLine(pen, points[i - 1], points[i]);
			}

			// Each fill spans the area between one graph segment and the baseline, inset by AreaDt
			// (1 pixel) so the line stays visible.
			if (bRun)
			{
				if (nStep == 0)
				{
					ptArea[0].X = points[0].X + AreaDt;
					ptArea[0].Y = points[0].Y + AreaDt;
					ptArea[1].X = points[1].X - AreaDt;
					ptArea[1].Y = points[1].Y + AreaDt;
					ptArea[2].X = points[1].X - AreaDt;
					ptArea[2].Y = picBox.Height - 5 - AreaDt;
					ptArea[3].X = points[0].X + AreaDt;
					ptArea[3].Y = picBox.Height - 5 - AreaDt;
					if (bPend)
					{
						grD.FillPolygon(Brushes.Blue, ptArea);
					}
					else
					{
						grD.FillPolygon(Brushes.LightBlue, ptArea);
					}

				}
				else
				{
					// Steps before nStep are always filled Blue, and step nStep is then filled
					// Blue when bPend is set and LightBlue when it is not.
					for (int i = 0; i <= nStep - 1; i++)
					{
						ptArea[0].X = points[i].X + AreaDt;
						ptArea[0].Y = points[i].Y + AreaDt;
						ptArea[1].X = points[i + 1].X - AreaDt;
						ptArea[1].Y = points[i + 1].Y + AreaDt;
						ptArea[2].X = points[i + 1].X - AreaDt;
						ptArea[2].Y = picBox.Height - 5 - AreaDt;
						ptArea[3].X = points[i].X + AreaDt;
						ptArea[3].Y = picBox.Height - 5 - AreaDt;

						grD.FillPolygon(Brushes.Blue, ptArea);
					}

					// points[nStep + 1] is one of the eleven points set above only while nStep is 0 to
					// 9.
					ptArea[0].X = points[nStep].X + AreaDt;
					ptArea[0].Y = points[nStep].Y + AreaDt;
					ptArea[1].X = points[nStep + 1].X - AreaDt;
					ptArea[1].Y = points[nStep + 1].Y + AreaDt;
					ptArea[2].X = points[nStep + 1].X - AreaDt;
					ptArea[2].Y = picBox.Height - 5 - AreaDt;
					ptArea[3].X = points[nStep].X + AreaDt;
					ptArea[3].Y = picBox.Height - 5 - AreaDt;
					if (bPend)
					{
						grD.FillPolygon(Brushes.Blue, ptArea);
					}
					else
					{
						grD.FillPolygon(Brushes.LightBlue, ptArea);
					}

				}
			}
			// Refresh is needed because the image was changed in place and the picture box does
			// not repaint on its own.
			grD.Dispose();
			pen.Dispose();
			picBox.Refresh();

		}
		void uctPTNGuide_Load(object sender, EventArgs e)
		{
		}
	}
}
