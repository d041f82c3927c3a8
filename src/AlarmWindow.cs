/*
 * Shows a borderless, always-on-top alarm window that blinks a time display. The violet back color
 * is also the transparency key, so only the background image, the OK button and the drawn text are
 * visible. The sized constructor works out every layout rectangle as a fraction of the requested
 * size. It then places the window and picks images from Program.SetteiInfo. The timer that the
 * designer enables runs a five-tick cycle, switching between a filled highlight with brown digits
 * and gray digits with no fill. Left-button drags move this window together with the Form1 in fm1,
 * and OK passes control back to that Form1.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using estimer.Properties;

namespace estimer
{
    /// <summary>
    /// 視覚アラームウインド
    /// </summary>
    public partial class AlarmWindow : Form
    {
        /// <summary>
        /// 呼び出しメインウィンドウ
        /// </summary>
        public Form1 fm1 = null;

        /// <summary>ウィンドウ移動に使用されるポイント。</summary>
        private Point mouseOffset;

        /// <summary>
        /// One-character tens and ones digits of the shown minutes and seconds. MakeMinStr and
        /// MakeSecStr fill them, and StrDrawOut draws each in its own cell.
        /// </summary>
        private string Min1Str = "";
        private string Min2Str = "";
        private string Sec1Str = "";
        private string Sec2Str = "";

        /// <summary>
        /// Pixel height of the caption font. MakeWindow replaces this default with 12% of the
        /// window height.
        /// </summary>
        private int BtnCharHeight = 13;

        /// <summary>
        /// Pixel size of the digit font. CulcDigitCharSize always overwrites this starting value.
        /// </summary>
        private int myFontHeight = 59;
        /// <summary>
        /// Caption font family, indexed by Program.SetteiInfo.LanguageKind in Paint, so that
        /// setting has to be 0 or 1.
        /// </summary>
        private string[] BtnSetsumeiFont = {"Arial","Arial"};

        /// <summary>
        /// Caption colors indexed by BtnCharColNo, which holds the background image kind. The ten
        /// entries line up with cases 0–9 of SetBgImage, so Paint needs the kind to stay within
        /// 0–9.
        /// </summary>
        public Color[] BtnTxtColor = {Color.White // 白
                                        ,Color.LightPink // 赤
                                        ,Color.LightGreen // 緑
                                        ,Color.LightBlue // 青
                                        ,Color.LightYellow // 黄
                                        ,Color.Khaki // オレンジ
                                        ,Color.White
                                        ,Color.White
                                        ,Color.PapayaWhip
                                        ,Color.LightGreen };

        /// <summary>
        /// Digit colors chosen by VisAlaDigTxtCol. The timer picks 0 on highlighted ticks and 1 on
        /// the others.
        /// </summary>
        private Color[] DigitTxtColor = {Color.FromArgb(70,50,10)  // brown
                                        ,Color.FromArgb(150,150,150) }; // gray

        /// <summary>
        /// Fill color that Paint uses for RctVisualAlarm while AlarmFlashFlg is set.
        /// </summary>
        private Color VisAlarmColor = Color.FromArgb(220, 255, 120);

        /// <summary>
        /// Set by a left-button press only when Program.SetteiInfo.MoveWindow is false, and cleared
        /// on left-button release. MouseMove drags the window only while it is true.
        /// </summary>
        private bool isMouseDown = false;

        /// <summary>
        /// Area filled on highlighted ticks. The timer invalidates it on every tick so that both
        /// turning the fill on and turning it off get repainted.
        /// </summary>
        private Rectangle RctVisualAlarm;

        /// <summary>
        /// Values split into digit strings. Only the first two characters of their decimal text are
        /// shown, so they are meant to stay within 0–99.
        /// </summary>
        private int MinValue = 0;
        private int SecValue = 0;

        /// <summary>
        /// Box for the "O K" caption. It starts at 40% of the height, which is exactly where
        /// OKBtnRct ends, so the caption sits just below the button.
        /// </summary>
        private Rectangle RctBtnChar4 = new Rectangle();
        /// <summary>
        /// Index into BtnTxtColor, set from BgImageKind by MakeWindow and by ChangeWdImgChar.
        /// </summary>
        private int BtnCharColNo = 0;
        /// <summary>
        /// Box for the "Alarm Window" caption near the bottom of the window.
        /// </summary>
        private Rectangle RctWindowChar;

        /// <summary>
        /// Cells for the four digits and the colon, laid out by CulcDigitCharSize. RctDigitArea
        /// covers the first minute cell through the end of the last second cell, and the timer uses
        /// it for invalidation.
        /// </summary>
        private Rectangle RctMin1 = new Rectangle();
        private Rectangle RctMin2 = new Rectangle();
        private Rectangle RctCln = new Rectangle();
        private Rectangle RctSec1 = new Rectangle();
        private Rectangle RctSec2 = new Rectangle();
        private Rectangle RctDigitArea = new Rectangle();

        /// <summary>
        /// OK button bounds in client coordinates. MakeWindow computes them before the button
        /// exists, and SetButtonRct applies them after InitializeComponent.
        /// </summary>
        private Rectangle OKBtnRct;

        /// <summary>0:茶文字 1:グレー</summary>
        private int VisAlaDigTxtCol = 0;

        /// <summary>
        /// ウィンドウの初期表示位置
        /// </summary>
        private Point Inipt;

        /// <summary>
        /// ウィンドウの初期サイズ
        /// </summary>
        private Size Inisize;

        /// <summary>
        /// AlarmFlashFlg tells Paint whether to fill the highlight. AlarmOnNum is the tick counter,
        /// which cycles through 0–4.
        /// </summary>
        private bool AlarmFlashFlg = false;
        private int AlarmOnNum = 0;

        /// <summary>
        /// Only builds the designer layout, so the rectangles stay empty and no background image is
        /// set. The sized constructor does the full setup.
        /// </summary>
        public AlarmWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 視覚アラームウインドの表示とサイズ、表示位置、地の色等の決定
        /// </summary>
        /// <param name="size">ウィンドの大きさ</param>
        /// <param name="pt">ウインドの位置</param>
        public AlarmWindow(Size size, Point pt)
        {
            // The initial position and size are kept, and both feed the layout steps below.
            Inipt = pt;
            Inisize = size;

            // The display starts at 00:00, so the digit strings are valid before the first paint.
            SecValue = 0;
            MinValue = 0;
            MakeMinStr();
            MakeSecStr();

            //ウィンド作成
            MakeWindow(Inisize);
            // Lays out the digit cells from the same initial size as MakeWindow. None of these
            // steps touch controls, which is why they can run before InitializeComponent.
            CulcDigitCharSize(Program.SetteiInfo.FontName, Inisize.Width, Inisize.Height);

            // Must come before the steps below, because they use OKbutton, which only exists after
            // this call.
            InitializeComponent();

            // Set after InitializeComponent so they replace the designer's 122×74 client size.
            // StartPosition is Manual, so Location is honored.
            Location = Inipt;
            Size = Inisize;

            // SetButtonRct and SetBgImage both write to OKbutton and therefore depend on the
            // ordering above.
            SetButtonRct();
            SetBgImage(Program.SetteiInfo.BgImageKind);
        }

        /// <summary>
        /// The designer creates the form with Opacity 0 and the button hidden, so nothing appears
        /// until this handler runs. Double buffering reduces flicker from the timer's partial
        /// redraws.
        /// </summary>
        void AlarmWindow_Shown(object sender, EventArgs e)
        {
            // Turned on here, before the window becomes visible, so the frequent timer repaints
            // are buffered.
            this.DoubleBuffered = true;

            Opacity = 1;
            OKbutton.Visible = true;
        }

        /// <summary>
        /// Drops TopMost so other windows can cover this one, then forwards the click to fm1. This
        /// handler does not close or hide the window.
        /// </summary>
        private void OKbutton_Click(object sender, EventArgs e)
        {
            //常に手前に表示解除
            TopMost = false;

            if (fm1 != null)
            {
                fm1.PushStatStopButton();
            }
        }

        /// <summary>
        /// ウインドウ作成
        /// </summary>
        /// <param name="size">ウインドウサイズ</param>
        private void MakeWindow(Size size)
        {
            //"OK"ボタン矩形座標決定
            OKBtnRct = new Rectangle(new Point(size.Width * 77 / 100, size.Height * 22 / 100), new Size(size.Width * 15 / 100, size.Height * 18 / 100));

            //視覚アラーム矩形座標決定
            RctVisualAlarm = new Rectangle( size.Width * 42 / 400,
                                            size.Height * 48 / 250,
                                            size.Width * 243 / 400,
                                            size.Height * 136 / 250);

            // Kind chosen in settings; it selects both the background images and the caption
            // color.
            BtnCharColNo = Program.SetteiInfo.BgImageKind;

            // Every rectangle here is a percentage of the size, using integer division. For
            // 400×250, OKBtnRct is (308,55,60,45), RctVisualAlarm is (42,48,243,136), and this box
            // is (300,100,76,37), with 37.5 truncated.
            RctBtnChar4.X = size.Width * 75 / 100;
            RctBtnChar4.Y = size.Height * 40 / 100;
            RctBtnChar4.Width = size.Width * 19 / 100;
            RctBtnChar4.Height = size.Height * 15 / 100;
            // At a height of 250, the caption font is 30 px.
            BtnCharHeight = size.Height * 120 / 1000;

            // For 400×250 this box is (60,187,240,50), spanning 60% of the width.
            RctWindowChar.X = size.Width * 15 / 100;
            RctWindowChar.Y = size.Height * 75 / 100;
            RctWindowChar.Width = size.Width * 3 / 5;
            RctWindowChar.Height = size.Height * 20 / 100;
        }

        /// <summary>
        /// Copies the bounds computed in MakeWindow onto the real button, so it has to run after
        /// InitializeComponent.
        /// </summary>
        private void SetButtonRct()
        {
            //"OK"ボタンの位置と大きさ指定
            OKbutton.Size = OKBtnRct.Size;
            OKbutton.Location = OKBtnRct.Location;
        }

        /// <summary>
        /// The font choice in the switch below comes from Program.SetteiInfo.FontName. For 400×250:
        /// charhe is 42, charcl is 32, charwm is 52, charmode is 87, charws is 34 and charMin1 is
        /// 48, which puts the cells at x = 48, 100, 152, 186 and 238.
        /// </summary>
        private void CulcDigitCharSize(string fontname, int width, int height)
        {
            int charmode;
            int charMin1;
            int charhe; // 文字の上下の位置
            int charcl; // 文字のコロンの上下の位置
            int charwm;
            int charws;
            int charMin2;

            // Gap between neighboring cells. At zero the cells touch edge to edge.
            int dlmt = 0;

            //数字表示の位置と大きさ指定
            charhe = height * 17 / 100;
            // Top of the colon cell, which can differ from the digit tops held in charhe.
            charcl = height * 13 / 100;
            charwm = width * 13 / 100;
            // Height of every cell, and also the base font height before the per-font adjustment.
            charmode = height * 35 / 100;
            // The colon cell is 66% of a digit cell's width.
            charws = charwm * 66 / 100;
            charMin1 = width * 122 /1000;

            // Each cell starts where the previous one ends, plus dlmt.
            charMin2 = charMin1 + charwm + dlmt;
            int charCln = charMin2 + charwm + dlmt;
            int charSec1 = charCln + charws + dlmt;
            int charSec2 = charSec1 + charwm + dlmt;

            // Font height used for any family the switch does not list.
            myFontHeight = charmode;

            // Per-family tuning. With Arial at 400×250 the font height becomes 80, charhe becomes
            // 45, and charcl becomes 34.
            switch (Program.SetteiInfo.FontName)
            {
                case "Arial":
                    myFontHeight = charmode * 92 / 100;
                    charhe = height * 180 / 1000;
                    charcl = charcl + height / 100;
                    break;
                case "Courier New":
                    myFontHeight = charmode * 105 / 100;
                    charhe = height * 166 / 1000;
                    break;
                case "Times New Roman":
                    myFontHeight = charmode * 97 / 100;
                    break;
                default:
                    break;
            }

            RctMin1 = new Rectangle(charMin1, charhe, charwm, charmode);
            RctMin2 = new Rectangle(charMin2, charhe, charwm, charmode);
            RctCln = new Rectangle(charCln, charcl, charws, charmode);
            RctSec1 = new Rectangle(charSec1, charhe, charwm, charmode);
            RctSec2 = new Rectangle(charSec2, charhe, charwm, charmode);
            // Width runs from the first cell's left edge to the last cell's right edge: 238+52−48
            // = 242 at 400 px.
            RctDigitArea = new Rectangle(charMin1, charhe, (charSec2 + charwm - charMin1), charmode);
        }

        /// <summary>
        /// Picks the form background by image kind and by WindowSize "大", "中" or "小". If WindowSize
        /// is none of those, only the button image changes. Kinds outside 0–9 get the kind 6
        /// images.
        /// </summary>
        private void SetBgImage(int BgImageNo)
        {
            switch (BgImageNo)
            {
                case 0: //ゴールド/レッド
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estimerGR;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estimerGR中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estimerGR小;
                    OKbutton.BackgroundImage = Resources.estimerbtnGR;
                    break;
                case 1: //レッド/B
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estimerR;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estimerR中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estimerR小;
                    OKbutton.BackgroundImage = Resources.estimerbtnR;
                    break;
                case 2: //ゴールド/グリーン
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estimerG;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estimerG中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estimerG小;
                    OKbutton.BackgroundImage = Resources.estimerbtnG;
                    break;
                case 3: //ブルー/ゴールド
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estimerB;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estimerB中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estimerB小;
                    OKbutton.BackgroundImage = Resources.estimerbtnB;
                    break;
                case 4: //イエロー/レッド
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estimerY;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estimerY中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estimerY小;
                    OKbutton.BackgroundImage = Resources.estimerbtnY;
                    break;
                case 5: //オレンジ/レッド
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estimerOR;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estimerOR中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estimerOR小;
                    OKbutton.BackgroundImage = Resources.estimerbtnOR;
                    break;
                case 6: //BIZ1
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estbiz1;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estbiz1中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estbiz1小;
                    OKbutton.BackgroundImage = Resources.estbiz1btn;
                    break;
                case 7: //BIZ2
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estbiz2;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estbiz2中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estbiz2小;
                    OKbutton.BackgroundImage = Resources.estbiz2btn;
                    break;
                case 8: //BIZ3
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estbiz3;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estbiz3中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estbiz3小;
                    OKbutton.BackgroundImage = Resources.estbiz3btn;
                    break;
                case 9: //クローバー
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estimerClov;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estimerClov中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estimerClov小;
                    OKbutton.BackgroundImage = Resources.estimerbtnCL;
                    break;
                default:
                    if (Program.SetteiInfo.WindowSize == "大") this.BackgroundImage = Resources.estbiz1;
                    if (Program.SetteiInfo.WindowSize == "中") this.BackgroundImage = Resources.estbiz1中;
                    if (Program.SetteiInfo.WindowSize == "小") this.BackgroundImage = Resources.estbiz1小;
                    OKbutton.BackgroundImage = Resources.estbiz1btn;
                    break;
            }
        }

        /// <summary>
        /// Reapplies the background and digit layout after settings change. It uses the current
        /// Size rather than the initial size and leaves the MakeWindow rectangles as they are. It
        /// does not invalidate the window itself.
        /// </summary>
        public void ChangeWdImgChar()
        {
            //背景画像と文字定義を更新する
            SetBgImage(Program.SetteiInfo.BgImageKind);
            CulcDigitCharSize(Program.SetteiInfo.FontName, Size.Width, Size.Height);
            BtnCharColNo = Program.SetteiInfo.BgImageKind;
        }


        /// <summary>
        /// Splits the value into two characters: 7 gives "0","7" and 45 gives "4","5". A value of
        /// three or more digits shows only its first two characters.
        /// </summary>
        private void MakeMinStr()
        {
            string DispMinValue = MinValue.ToString();

            if (DispMinValue.Length > 1)
            {
                Min1Str = DispMinValue.Substring(0, 1);
                Min2Str = DispMinValue.Substring(1, 1);
            }
            else
            {
                Min1Str = "0";
                Min2Str = DispMinValue;
            }
        }

        /// <summary>
        /// Same split for seconds: 9 gives "0","9" and 59 gives "5","9".
        /// </summary>
        private void MakeSecStr()
        {
            string DispSecValue = SecValue.ToString();

            if (DispSecValue.Length > 1)
            {
                Sec1Str = DispSecValue.Substring(0, 1);
                Sec2Str = DispSecValue.Substring(1, 1);
            }
            else
            {
                Sec1Str = "0";
                Sec2Str = DispSecValue;
            }
        }

        /// <summary>
        /// Stores the negated client point of the click. Adding it to the cursor's screen position
        /// later keeps the grabbed spot under the cursor.
        /// </summary>
        private void AlarmWindow_MouseDown(object sender, MouseEventArgs e)
        {
            //フォーム表示位置を決めるポイント
            if (e.Button == MouseButtons.Left)
            {
                mouseOffset = new Point(-e.X, -e.Y);

                // Dragging is armed only when the MoveWindow setting is false.
                if (!Program.SetteiInfo.MoveWindow)
                {
                    isMouseDown = true;
                }
            }
        }

        private void AlarmWindow_MouseMove(object sender, MouseEventArgs e)
        {
            //フォーム移動中
            if (isMouseDown)
            {
                // マウスの座標を取得
                Point mousePosition = Control.MousePosition;

                // The cursor is clamped to the working area before the offset is applied, so it is
                // the grab point, not the window corner, that stays on screen.
                mousePosition = VerifyWorkingArea(mousePosition);

                // 移動中のフォームの位置を決める
                mousePosition.Offset(mouseOffset.X, mouseOffset.Y);

                //Form1ウィンド位置を移動させる
                Location = mousePosition;

                // Moves Form1 to the same location so the two windows stay stacked.
                if (fm1 != null)
                {
                    fm1.Location = Location;
                }
            }
        }

        /// <summary>
        /// Clamps a point to the working area of its monitor, shrunk by 5 px on each side. For an
        /// area of (0,0,1920,1040) the bounds become X 5–1915 and Y 5–1035, so (1930,2) comes back
        /// as (1915,5).
        /// </summary>
        private Point VerifyWorkingArea(Point pos)
        {
            bool verifyFlg = false;

            //現在位置の現在モニタの有効解像度を返す
            Rectangle r = Screen.GetWorkingArea(pos);

            // A negative inflate shrinks the rectangle: X and Y grow by 5, and Width and Height
            // shrink by 10.
            r.Inflate(-5, -5);

            //指定させた点がRectangle構造体で指定された四角形の範囲内にあるかどうか
            if (r.Contains(pos)) verifyFlg = true;

            if (verifyFlg)
            {
                // Points strictly inside are returned unchanged.
                return pos;
            }

            // モニタからはみ出している
            if (r.Top > pos.Y)
            {
                pos.Y = r.Top;
            }
            if (r.Left > pos.X)
            {
                pos.X = r.Left;
            }
            if (r.Right < pos.X)
            {
                pos.X = r.Right;
            }
            if (r.Bottom < pos.Y)
            {
                pos.Y = r.Bottom;
            }

            return pos;
        }

        /// <summary>
        /// Ends the drag on left-button release. MouseMove stops moving the window from then on.
        /// </summary>
        private void AlarmWindow_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }

        /// <summary>
        /// Draws in order: the highlight fill first, so the digits appear on top of it, then the
        /// digits, then both captions in the current kind's color.
        /// </summary>
        private void AlarmWindow_Paint(object sender, PaintEventArgs e)
        {
            //視覚アラーム
            if (AlarmFlashFlg)
            {
                using (SolidBrush b = new SolidBrush(VisAlarmColor))
                {
                    e.Graphics.FillRectangle(b, RctVisualAlarm);
                }
            }

            // Draws the current digit strings in the color chosen by the last tick.
            StrDrawOut(e.Graphics, true, false);

            //ボタン内テキストを書く
            using (Font font = new Font(BtnSetsumeiFont[Program.SetteiInfo.LanguageKind],
                                        BtnCharHeight,
                                        FontStyle.Bold,
                                        GraphicsUnit.Pixel )  )
            {
                // Antialiasing is set before the captions are drawn.
                e.Graphics.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
                // Both captions use the same font and the same BtnTxtColor entry.
                TextRenderer.DrawText(e.Graphics, "O K", font, RctBtnChar4, BtnTxtColor[BtnCharColNo]);
                TextRenderer.DrawText(e.Graphics, "Alarm Window", font, RctWindowChar, BtnTxtColor[BtnCharColNo]);
            }
        }

        /// <summary>
        /// Builds a bold font of myFontHeight pixels in the configured family for each call. It
        /// centers every character in its cell, so the glyphs line up with the cell grid.
        /// </summary>
        private void StrDrawOut(Graphics gr, bool wherecall, bool erase)
        {
            using (Font font = new Font(Program.SetteiInfo.FontName,
                            myFontHeight,
                            FontStyle.Bold,
                            GraphicsUnit.Pixel)  )
            {
                gr.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                TextFormatFlags tff = TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter;

                TextRenderer.DrawText(gr, Min1Str, font, RctMin1, DigitTxtColor[VisAlaDigTxtCol], tff);
                TextRenderer.DrawText(gr, Min2Str, font, RctMin2, DigitTxtColor[VisAlaDigTxtCol], tff);
                TextRenderer.DrawText(gr, ":", font, RctCln, DigitTxtColor[VisAlaDigTxtCol], tff);
                TextRenderer.DrawText(gr, Sec1Str, font, RctSec1, DigitTxtColor[VisAlaDigTxtCol], tff);
                TextRenderer.DrawText(gr, Sec2Str, font, RctSec2, DigitTxtColor[VisAlaDigTxtCol], tff);
            }
        }

        /// <summary>
        /// Timerコントロールが起動
        /// 黄色矩形出力と数字表示
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer starts the timer at 1 ms so the first tick fires almost at once. From
            // then on ticks come every 300 ms, so one five-tick cycle lasts about 1.5 s.
            if (timer1.Interval == 1)
            {
                timer1.Interval = 300;
            }

            // Ticks 0 and 2 are highlighted and ticks 1, 3 and 4 are not, giving the pattern on,
            // off, on, off, off.
            if (AlarmOnNum == 0 || AlarmOnNum == 2)
            {
                AlarmFlashFlg = true;

                // When the setting is 99:59, the highlighted ticks show 99:59 and the others show
                // 00:00. For any other setting, highlighted ticks show 00:00 and the others show
                // the setting.
                if (Program.SetteiInfo.SettingTimeM == 99 && Program.SetteiInfo.SettingTimeS == 59)
                {
                    SecValue = 59;
                    MinValue = 99;
                }
                else
                {
                    SecValue = 0;
                    MinValue = 0;
                }
                MakeSecStr();
                MakeMinStr();
                VisAlaDigTxtCol = 0;
            }
            else
            {
                if (Program.SetteiInfo.SettingTimeM == 99 && Program.SetteiInfo.SettingTimeS == 59)
                {
                    SecValue = 0;
                    MinValue = 0;
                }
                else
                {
                    SecValue = Program.SetteiInfo.SettingTimeS;
                    MinValue = Program.SetteiInfo.SettingTimeM;
                }
                MakeMinStr();
                MakeSecStr();
                VisAlaDigTxtCol = 1;
                AlarmFlashFlg = false;
            }
            
            // The alarm panel and the digit cells, which reach past the panel's top and right
            // edges, are invalidated so every change on a tick is redrawn. Update paints them
            // immediately instead of waiting for the message queue.
            Invalidate(RctVisualAlarm);
            Invalidate(RctDigitArea);
            // The colon cell is invalidated on its own because its top (charcl) can lie above
            // RctDigitArea's top (charhe): with Arial at 250 px, that is 34 against 45.
            Invalidate(RctCln);
            Update();

            // Advances the cycle. The check below wraps it from 5 back to 0.
            AlarmOnNum++;

            if (AlarmOnNum == 5)
            {
                AlarmOnNum = 0;
            }

        }
    }
}
