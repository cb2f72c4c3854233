/*
 * Presents one video series as a horizontal, scrolling row of lesson buttons. When a button is
 * clicked, it builds that lesson's video address, stores it in Settings.Default.Videopath, opens
 * the Video form and closes itself. 影片目錄表_Load reads the series and language choice from
 * Settings.Default. It builds the buttons from a built-in caption list, or first downloads
 * VideoPath.txt from the video server and then uses built-in or downloaded lists. 課程按鈕_Click reads
 * the folder prefixes from that download, and turns each button's Name prefix, plus its Name
 * suffix or its Text, into an address. Button_Close_Click clears the choice and saves it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using privaza.Properties;

namespace privaza
{
    public partial class 影片目錄表 : Form
    {
        /// <summary>
        /// Buttons are stored from index 1 and index 0 stays empty, so one series can hold at most
        /// 499 lessons. 盤後解析, the largest built-in series, uses indices 1 to 136.
        /// </summary>
        private Button[] 課程按鈕 = new Button[500];
        /// <summary>
        /// Keeps the raw text of the last downloaded lesson list. Each line of that text becomes
        /// one button caption.
        /// </summary>
        private string 課程清單;
        /// <summary>
        /// This path is read from line 1 of VideoPath.txt. 課程按鈕_Click puts it between the server root
        /// and the series folder. An empty value means the series folder sits directly under the
        /// root.
        /// </summary>
        private string 全系列路徑 = "";
        private string 紫微斗數路徑 = "";
        private string 飛星斗數路徑 = "";
        private string 紫微飛星路徑 = "";
        private string 四柱八字路徑 = "";
        private string 易卦占卜路徑 = "";

        /// <summary>
        /// Borderless menu with one horizontal row of lesson buttons inside an auto-scrolling
        /// Panel. Settings.Default.影片系列選擇 picks the series, and Settings.Default.TWCN picks
        /// traditional (true) or simplified (false) captions.
        /// </summary>
        public 影片目錄表()
        {
            // Only designer setup happens here. The series setting is read, and the lesson buttons
            // created, in 影片目錄表_Load, so a later change to 影片系列選擇 affects only a menu that has not
            // loaded yet.
            InitializeComponent();
        }

       

        /// <summary>
        /// Builds the buttons for the chosen series. The built-in series are matched first. Any
        /// other value falls through to the branch that contacts the server, and that includes the
        /// downloaded series as well as the other fixed series.
        /// </summary>
        private void 影片目錄表_Load(object sender, EventArgs e)
        {
            

            // The Designer sets the traditional caption, so only the simplified case needs to
            // replace it here.
            if (!Settings.Default.TWCN) { Button_Close.Text = "退出选单"; }
            // The setting is matched by exact, case-sensitive string equality, in this order. The
            // ten series checked before the final else are built without any network access, and
            // 課程按鈕_Click gives them fixed folders that ignore every path field. Any other value
            // reaches the final else, including "" after Button_Close_Click.
            if (Settings.Default.影片系列選擇 == "Button_技術分析")
            {
                
                // Each line of this string becomes one button, in order. Lesson numbers in the
                // button names come from that position, so inserting a line shifts every later
                // video address.
                string 菜單 = "";
                // TWCN chooses the caption list here. Below, it also chooses how the file name
                // inside each button Name is spelled.
                if (Settings.Default.TWCN)
                {
                    // Twenty captions, so the buttons take slots 1 to 20 and the traditional files
                    // run from 技術分析第1課 to 技術分析第20課.
                    菜單 = "分析概論" + "\n" + "策略設計觀念" + "\n" + "條件定義" + "\n" + "指標轉換" + "\n" + "巨集設計" + "\n" + "總艙位操作" + "\n"
                            + "轉折與追價" + "\n" + "影線與吞噬" + "\n" + "支撐與壓力" + "\n" + "K棒組合干涉效應" + "\n" + "型態點位" + "\n" + "量能概念" + "\n"
                            + "攻擊有效率" + "\n" + "交易環境" + "\n" + "主力成本價" + "\n" + "主力控盤價" + "\n" + "盤面成本價" + "\n" + "N形戰法" + "\n"
                            + "葛蘭碧理論" + "\n" + "軌道交易法";
                }
                else
                {
                    // This list must match the traditional one line for line, because the position
                    // gives the lesson number. In this mode the request is for the simplified file
                    // 技术分析第N课, still in the 技術分析 folder.
                    菜單 = "分析概论" + "\n" + "策略设计观念" + "\n" + "条件定义" + "\n" + "指标转换" + "\n" + "巨集设计" + "\n" + "总舱位操作" + "\n"
                            + "转折与追价" + "\n" + "影线与吞噬" + "\n" + "支撑与压力" + "\n" + "K棒组合干涉效应" + "\n" + "型态点位" + "\n" + "量能概念" + "\n"
                            + "攻击有效率" + "\n" + "交易环境" + "\n" + "主力成本价" + "\n" + "主力控盘价" + "\n" + "盘面成本价" + "\n" + "N形战法" + "\n"
                            + "葛兰碧理论" + "\n" + "轨道交易法";
                }
                // ReadLine splits on the "\n" separators. Because the list has no trailing
                // newline, no empty button is produced at the end.
                StringReader sr = new StringReader(菜單);
                // Numbering starts at 1, so the array slot, the x position and the file number all
                // come from this one counter.
                int r = 1;
                // str receives each caption in turn, and its starting "" is replaced before it is
                // ever read.
                string str = "";
                // StringReader.ReadLine treats "\n", "\r" and "\r\n" as separators and returns
                // null only when the text is used up, which ends the loop.
                while ((str = sr.ReadLine()) != null)
                {
                    // The array keeps only a reference. The Panel that the button is added to
                    // below is what displays it.
                    課程按鈕[r] = new Button();
                    // The part after "_" is the video file name. For example, lesson 3 in
                    // traditional mode gives "技術分析第3課", which is fetched as .../技術分析/技術分析第3課.mp4.
                    // In simplified mode the file name is the simplified form. The first 9
                    // characters, "Button技術分", are what 課程按鈕_Click uses to choose the folder.
                    if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button技術分析_技術分析第" + r.ToString() + "課"; }
                    else { 課程按鈕[r].Name = "Button技術分析_技术分析第" + r.ToString() + "课"; }
                    // This series uses a 40 px step and 30 px wide buttons, narrower than the
                    // 50/45 used elsewhere. Lesson r starts at x = 10 + 40(r-1). With 20 lessons
                    // the last one starts at x = 770, which is past the 745 px Panel, so the Panel
                    // scrolls.
                    課程按鈕[r].SetBounds(10 + 40 * (r - 1), 10, 30, 243);
                    // BorderSize 0 together with the Flat style removes the outline, so the 10 px
                    // between these 30 px buttons shows as plain Panel background.
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    // A 30 px by 243 px button leaves room for very few characters per row, so
                    // long captions wrap onto several rows. TopCenter keeps them starting at the
                    // top edge.
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    // For this series the caption is display only. The file comes from Name, so
                    // editing a title here does not change the address requested.
                    課程按鈕[r].Text = str;
                    // Every lesson button shares this one handler, which tells them apart only by
                    // the sender's Name and Text. Those two values are the whole contract between
                    // this loop and 課程按鈕_Click.
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    // Adding the button to the Panel's Controls displays it and lets the Panel's
                    // auto-scroll range reach the last button's right edge.
                    Panel.Controls.Add(課程按鈕[r]);
                    // After the last caption, r is one past the lesson count, which here makes it
                    // 21.
                    r++;
                }
            }
            else if (Settings.Default.影片系列選擇 == "Button_選擇權")
            {
                
                // The build is the same as for 技術分析, but it uses the 50 px step and 45 px width
                // shared by every later series.
                string 菜單 = "";
                if (Settings.Default.TWCN)
                {
                    // The [上]/[中]/[下] suffixes appear only in the captions. The video file is
                    // chosen by lesson number in the button name.
                    菜單 = "選擇權交易原理[上]"+"\n"+"選擇權交易原理[中]" + "\n" + "選擇權交易原理[下]" + "\n" 
                            + "價差概論[上]" + "\n" + "價差概論[下]" + "\n" 
                            + "四大價差[上]" + "\n" + "四大價差[中]" + "\n" + "四大價差[下]" + "\n" 
                            + "價差等比交易法" + "\n" 
                            + "價差增值交易法[上]" + "\n" + "價差增值交易法[中]" + "\n" + "價差增值交易法[下]" + "\n" 
                            + "乖離交易法[上]" + "\n" + "乖離交易法[中]" + "\n" + "乖離交易法[下]" + "\n" 
                            + "動態交易法之賣方基礎[上]" + "\n" + "動態交易法之賣方基礎[中]" + "\n" + "動態交易法之賣方基礎[下]" + "\n" 
                            + "動態交易法之策略設計[上]" + "\n" + "動態交易法之策略設計[下]" + "\n" 
                            + "動態交易法之分析演練[上]" + "\n" + "動態交易法之分析演練[中]" + "\n" + "動態交易法之分析演練[下]" + "\n" 
                            + "波段組合原理[上]" + "\n" + "波段組合原理[下]" + "\n" 
                            + "波段二循環操作法[上]" + "\n" + "波段二循環操作法[下]" + "\n" 
                            + "平價理論[上]" + "\n" + "平價理論[下]" + "\n" 
                            + "釣魚交易系統設計原理[上]"+"\n"+"釣魚交易系統設計原理[下]"+"\n"
                            + "選擇權輔助工具設計[上]"+"\n"+"選擇權輔助工具設計[中]"+"\n"+"選擇權輔助工具設計[下]"+"\n"
                            + "選擇權組合演練[上]" + "\n" + "選擇權組合演練[中]" + "\n" + "選擇權組合演練[下]" + "\n"
                            + "買方拚單之實力策略";
                }
                else
                {
                    // The simplified list also has 38 captions. In either mode, lesson N is the
                    // Nth line.
                    菜單 = "选择权交易原理[上]" + "\n" + "选择权交易原理[中]" + "\n" + "选择权交易原理[下]" + "\n"
                            + "价差概论[上]" + "\n" + "价差概论[下]" + "\n"
                            + "四大价差[上]" + "\n" + "四大价差[中]" + "\n" + "四大价差[下]" + "\n"
                            + "价差等比交易法" + "\n"
                            + "价差增值交易法[上]" + "\n" + "价差增值交易法[中]" + "\n" + "价差增值交易法[下]" + "\n"
                            + "乖离交易法[上]" + "\n" + "乖离交易法[中]" + "\n" + "乖离交易法[下]" + "\n"
                            + "动态交易法之卖方基础[上]" + "\n" + "动态交易法之卖方基础[中]" + "\n" + "动态交易法之卖方基础[下]" + "\n"
                            + "动态交易法之策略设计[上]" + "\n" + "动态交易法之策略设计[下]" + "\n"
                            + "动态交易法之分析演练[上]" + "\n" + "动态交易法之分析演练[中]" + "\n" + "动态交易法之分析演练[下]" + "\n"
                            + "波段组合原理[上]" + "\n" + "波段组合原理[下]" + "\n"
                            + "波段二循环操作法[上]" + "\n" + "波段二循环操作法[下]" + "\n"
                            + "平价理论[上]" + "\n" + "平价理论[下]" + "\n"
                            + "钓鱼交易系统设计原理[上]" + "\n" + "钓鱼交易系统设计原理[下]" + "\n"
                            + "选择权辅助工具设计[上]" + "\n" + "选择权辅助工具设计[中]" + "\n" + "选择权辅助工具设计[下]" + "\n"
                            + "选择权组合演练[上]" + "\n" + "选择权组合演练[中]" + "\n" + "选择权组合演练[下]" + "\n"
                            + "买方拼单之实力策略";
                }

                // With 38 lines the counter runs from 1 to 38, and the last button starts at x =
                // 10 + 50 × 37 = 1860.
                StringReader sr = new StringReader(菜單);
                int r = 1;
                string str = "";
                while ((str = sr.ReadLine()) != null)
                {
                    課程按鈕[r] = new Button();
                    // Both spellings begin with "Button選擇權", so 課程按鈕_Click picks the 選擇權 folder in
                    // either mode and only the file name after "_" changes. For example,
                    // simplified lesson 5 requests .../選擇權/选择权第5课.mp4.
                    if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button選擇權_選擇權第" + r.ToString() + "課"; }
                    else { 課程按鈕[r].Name = "Button選擇權_选择权第" + r.ToString() + "课"; }
                    // Lesson r starts at x = 10 + 50(r-1) with a width of 45, which leaves a 5 px
                    // gap. Lesson 1 is at 10 and lesson 15 is at 710. Later lessons lie beyond the
                    // 745 px Panel and are reached by scrolling.
                    課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    課程按鈕[r].Text = str;
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[r]);
                    r++;
                }
            }
            else if (Settings.Default.影片系列選擇 == "Button_盤勢實戰")
            {
                
                // The build is the same as for 選擇權: captions come from the list, and lesson
                // numbers come from line positions.
                string 菜單 = "";
                if (Settings.Default.TWCN)
                {
                    // Twenty-five captions. With the 50 px step, the last button starts at x = 10
                    // + 50 × 24 = 1210.
                    菜單 = "軋空後盤勢慣性" + "\n" + "趨勢反轉跡象" + "\n" + "騙線研判要領" + "\n"
                            + "最準確的方向預測" + "\n" + "爆大量的特別意義" + "\n" + "右肩與最佳空點" + "\n"
                            + "交易心理[上]" + "\n" + "交易心理[下]" + "\n" + "操作的安全性" + "\n"
                            + "出貨或消化賣壓判斷法" + "\n" + "馬奇諾防線[上]" + "\n" + "馬奇諾防線[下]" + "\n"
                            + "解套流程" + "\n" + "外資籌碼分析[上]" + "\n" + "外資籌碼分析[下]" + "\n"
                            + "當沖策略從零到壹[一]" + "\n" + "當沖策略從零到壹[二]" + "\n" + "當沖策略從零到壹[三]" + "\n" + "當沖策略從零到壹[四]" + "\n"
                            + "盤勢分析實戰案例[上]" + "\n" + "盤勢分析實戰案例[下]" + "\n" + "線形預測[一]" + "\n" + "線形預測[二]" + "\n" + "線形預測[三]" + "\n" + "線形預測[四]";

                }
                else
                {
                    // The order must match the traditional list, because in simplified mode the
                    // Nth line is paired with the file 盘势实战第N课.
                    菜單 = "轧空后盘势惯性" + "\n" + "趋势反转迹象" + "\n" + "骗线研判要领" + "\n"
                           + "最准确的方向预测" + "\n" + "爆大量的特别意义" + "\n" + "右肩与最佳空点" + "\n"
                           + "交易心理[上]" + "\n" + "交易心理[下]" + "\n" + "操作的安全性" + "\n"
                           + "出货或消化卖压判断法" + "\n" + "马奇诺防线[上]" + "\n" + "马奇诺防线[下]" + "\n"
                           + "解套流程" + "\n" + "外资筹码分析[上]" + "\n" + "外资筹码分析[下]" + "\n"
                           + "当冲策略从零到壹[一]" + "\n" + "当冲策略从零到壹[二]" + "\n" + "当冲策略从零到壹[三]" + "\n" + "当冲策略从零到壹[四]" + "\n"
                           + "盘势分析实战案例[上]" + "\n" + "盘势分析实战案例[下]" + "\n" + "线形预测[一]" + "\n" + "线形预测[二]" + "\n" + "线形预测[三]" + "\n" + "线形预测[四]";
                }

                StringReader sr = new StringReader(菜單);
                int r = 1;
                string str = "";
                while ((str = sr.ReadLine()) != null)
                {
                    課程按鈕[r] = new Button();
                    // The prefix "Button盤勢實" must differ in its first 9 characters from every
                    // other series, because 課程按鈕_Click dispatches on that prefix alone.
                    if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button盤勢實戰_盤勢實戰第" + r.ToString() + "課"; }
                    else { 課程按鈕[r].Name = "Button盤勢實戰_盘势实战第" + r.ToString() + "课"; }
                    課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    // The caption is display only, because 課程按鈕_Click reads the 盤勢實戰 file name
                    // from Name.
                    課程按鈕[r].Text = str;
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[r]);
                    r++;
                }
            }
            else if (Settings.Default.影片系列選擇 == "Button_函數指標")
            {
                
                string 菜單 = "";
                if (Settings.Default.TWCN)
                {
                    // Seventeen captions, giving the files 函數指標第1課 to 函數指標第17課 in traditional
                    // mode.
                    菜單 = "周轉率[上]" + "\n" + "周轉率[下]" + "\n" + "TAPI指標[上]" + "\n" + "TAPI指標[下]" + "\n"
                           + "法人籌碼[上]" + "\n" + "法人籌碼[下]" + "\n" + "有效強度[一]" + "\n" + "有效強度[二]" + "\n" + "有效強度[三]" + "\n" + "有效強度[四]" + "\n"
                           + "真實區間[上]" + "\n" + "真實區間[下]" + "\n" + "相關係數" + "\n" + "單線價差" + "\n"
                           + "多線價差" + "\n" + "共值價差" + "\n" + "商品價差設計";
                }
                else
                {
                    // Seventeen simplified captions in the same order. This mode requests 函数指标第N课
                    // in the 函數指標 folder.
                    菜單 = "周转率[上]" + "\n" + "周转率[下]" + "\n" + "TAPI指标[上]" + "\n" + "TAPI指标[下]" + "\n"
                           + "法人筹码[上]" + "\n" + "法人筹码[下]" + "\n" + "有效强度[一]" + "\n" + "有效强度[二]" + "\n" + "有效强度[三]" + "\n" + "有效强度[四]" + "\n"
                           + "真实区间[上]" + "\n" + "真实区间[下]" + "\n" + "相关系数" + "\n" + "单线价差" + "\n"
                           + "多线价差" + "\n" + "共值价差" + "\n" + "商品价差设计";
                }

                StringReader sr = new StringReader(菜單);
                int r = 1;
                string str = "";
                while ((str = sr.ReadLine()) != null)
                {
                    課程按鈕[r] = new Button();
                    // Both spellings keep "Button函數指" as the first 9 characters, so either one
                    // reaches the 函數指標 folder.
                    if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button函數指標_函數指標第" + r.ToString() + "課"; }
                    else { 課程按鈕[r].Name = "Button函數指標_函数指标第" + r.ToString() + "课"; }
                    課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    課程按鈕[r].Text = str;
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[r]);
                    r++;
                }
            }
            else if (Settings.Default.影片系列選擇 == "Button_江恩理論")
            {
                
                string 菜單 = "";
                if (Settings.Default.TWCN)
                {
                    // Thirty-six captions, so the last of these buttons starts at x = 10 + 50 × 35
                    // = 1760.
                    菜單 = "江恩甘氏理論[上]" + "\n" + "江恩甘氏理論[下]" + "\n" + "波浪內部結構[上]" + "\n" + "波浪內部結構[下]" + "\n"
                           + "週期表[上]" + "\n" + "週期表[下]" + "\n" + "主宰因數[上]" + "\n" + "主宰因數[下]" + "\n" + "甘氏工具[上]" + "\n" + "甘氏工具[下]" + "\n"
                           + "矩陣跑圖[上]" + "\n" + "矩陣跑圖[下]" + "\n" + "擺盪[上]" + "\n" + "擺盪[下]" + "\n" + "風車[上]" + "\n" + "風車[下]" + "\n"
                           + "Constellate[一]" + "\n" + "Constellate[二]" + "\n" + "Constellate[三]" + "\n" + "Constellate[四]" + "\n"
                           + "靈活基數[上]" + "\n" + "靈活基數[下]" + "\n" + "同位階[上]"+ "\n" + "同位階[[下]" + "\n" 
                           + "預測系統[上]" + "\n" + "預測系統[下]" + "\n" + "時間推算[上]" + "\n" + "時間推算[下]" + "\n" + "跑圖步驟[上]" + "\n" + "跑圖步驟[下]" + "\n"
                           + "台股後勢示範演練[上]" + "\n" + "台股後勢示範演練[下]" + "\n" + "外匯套利推算[上]" + "\n" + "外匯套利推算[下]" + "\n" + "當沖預測[上]" + "\n" + "當沖預測[下]";

                }
                else
                {
                    // Thirty-six simplified captions that match the traditional order line for
                    // line.
                    菜單 = "江恩甘氏理论[上]" + "\n" + "江恩甘氏理论[下]" + "\n" + "波浪内部结构[上]" + "\n" + "波浪内部结构[下]" + "\n"
                           + "周期表[上]" + "\n" + "周期表[下]" + "\n" + "主宰因数[上]" + "\n" + "主宰因数[下]" + "\n" + "甘氏工具[上]" + "\n" + "甘氏工具[下]" + "\n"
                           + "矩阵跑图[上]" + "\n" + "矩阵跑图[下]" + "\n" + "摆荡[上]" + "\n" + "摆荡[下]" + "\n" + "风车[上]" + "\n" + "风车[下]" + "\n"
                           + "Constellate[一]" + "\n" + "Constellate[二]" + "\n" + "Constellate[三]" + "\n" + "Constellate[四]" + "\n"
                           + "灵活基数[上]" + "\n" + "灵活基数[下]" + "\n" + "同位阶[上]" + "\n" + "同位阶[[下]" + "\n"
                           + "预测系统[上]" + "\n" + "预测系统[下]" + "\n" + "时间推算[上]" + "\n" + "时间推算[下]" + "\n" + "跑图步骤[上]" + "\n" + "跑图步骤[下]" + "\n"
                           + "台股后势示范演练[上]" + "\n" + "台股后势示范演练[下]" + "\n" + "外汇套利推算[上]" + "\n" + "外汇套利推算[下]" + "\n" + "当冲预测[上]" + "\n" + "当冲预测[下]";
                  
                }
                StringReader sr = new StringReader(菜單);
                int r = 1;
                string str = "";
                while ((str = sr.ReadLine()) != null)
                {
                    課程按鈕[r] = new Button();
                    // Both spellings keep "Button江恩理" as the first 9 characters. The ninth
                    // character, 理, is what separates it from the 江恩圖, 江恩距, 江恩角 and 江恩表 prefixes.
                    if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button江恩理論_江恩理論第" + r.ToString() + "課"; }
                    else { 課程按鈕[r].Name = "Button江恩理論_江恩理论第" + r.ToString() + "课"; }
                    課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    課程按鈕[r].Text = str;
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[r]);
                    r++;
                }
            }
            else if (Settings.Default.影片系列選擇 == "Button_波浪理論")
            {
                string 菜單 = "";
                if (Settings.Default.TWCN)
                {
                    // Fifteen captions, for the files 波浪理論第1課 to 波浪理論第15課.
                    菜單 = "波浪架構" + "\n" + "記數演練" + "\n" + "修正浪" + "\n" + "法則失效與修訂" + "\n" + "交易手法設計" + "\n" + "波浪黃金比例" + "\n"
                           + "大勢記浪" + "\n" + "觀念校正" + "\n" + "中勢記浪[上]" + "\n" + "中勢記浪[下]" + "\n"
                           + "短勢波浪綜合練習[一]" + "\n" + "短勢波浪綜合練習[二]" + "\n" + "短勢波浪綜合練習[三]" + "\n" + "短勢波浪綜合練習[四]" + "\n" + "短勢波浪綜合練習[五]";
                }
                else
                {
                    // Simplified mode requests 波浪理论第N课, still in the 波浪理論 folder.
                    菜單 = "波浪架构" + "\n" + "记数演练" + "\n" + "修正浪" + "\n" + "法则失效与修订" + "\n" + "交易手法设计" + "\n" + "波浪黄金比例" + "\n"
                           + "大势记浪" + "\n" + "观念校正" + "\n" + "中势记浪[上]" + "\n" + "中势记浪[下]" + "\n"
                           + "短势波浪综合练习[一]" + "\n" + "短势波浪综合练习[二]" + "\n" + "短势波浪综合练习[三]" + "\n" + "短势波浪综合练习[四]" + "\n" + "短势波浪综合练习[五]";
                }
                StringReader sr = new StringReader(菜單);
                int r = 1;
                string str = "";
                while ((str = sr.ReadLine()) != null)
                {
                    課程按鈕[r] = new Button();
                    if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button波浪理論_波浪理論第" + r.ToString() + "課"; }
                    else { 課程按鈕[r].Name = "Button波浪理論_波浪理论第" + r.ToString() + "课"; }
                    課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    課程按鈕[r].Text = str;
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[r]);
                    r++;
                }
            }
            else if (Settings.Default.影片系列選擇 == "Button_初階程式")
            {
                string 菜單 = "";
                if (Settings.Default.TWCN)
                {
                    // Twenty captions. The files run up to 初階程式第20課, and the last button starts at
                    // x = 10 + 50 × 19 = 960.
                    菜單 = "環境建置" + "\n" + "TS安裝與設定" + "\n" + "圖形處理" + "\n" + "數據源" + "\n" + "指標策略掛載" + "\n"
                            + "語法基礎[上]" + "\n" + "語法基礎[中]" + "\n" + "語法基礎[下]" + "\n" + "委託語法[上]" + "\n" + "委託語法[中]" + "\n" + "委託語法[下]" + "\n"
                            + "換日與當沖" + "\n" + "交易單位自動化" + "\n" + "交叉回測法" + "\n" + "流程控制" + "\n" + "函數迴圈與變數控制" + "\n"
                            + "McltiCharts[上]" + "\n" + "McltiCharts[中]" + "\n" + "McltiCharts[下]" + "\n" + "指令元件";
                }
                else
                {
                    // In simplified mode only 阶 changes in the file name, which becomes 初阶程式第N课.
                    菜單 = "环境建置" + "\n" + "TS安装与设定" + "\n" + "图形处理" + "\n" + "数据源" + "\n" + "指标策略挂载" + "\n"
                            + "语法基础[上]" + "\n" + "语法基础[中]" + "\n" + "语法基础[下]" + "\n" + "委托语法[上]" + "\n" + "委托语法[中]" + "\n" + "委托语法[下]" + "\n"
                            + "换日与当冲" + "\n" + "交易单位自动化" + "\n" + "交叉回测法" + "\n" + "流程控制" + "\n" + "函数回圈与变数控制" + "\n"
                            + "McltiCharts[上]" + "\n" + "McltiCharts[中]" + "\n" + "McltiCharts[下]" + "\n" + "指令元件";
                }
                StringReader sr = new StringReader(菜單);
                int r = 1;
                string str = "";
                while ((str = sr.ReadLine()) != null)
                {
                    課程按鈕[r] = new Button();
                    if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button初階程式_初階程式第" + r.ToString() + "課"; }
                    else { 課程按鈕[r].Name = "Button初階程式_初阶程式第" + r.ToString() + "课"; }
                    課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    課程按鈕[r].Text = str;
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[r]);
                    r++;
                }
            }
            else if (Settings.Default.影片系列選擇 == "Button_進階程式")
            {
                string 菜單 = "";
                if (Settings.Default.TWCN)
                {
                    // Six captions, so all six buttons sit between x = 10 and x = 305 and no
                    // scrolling is needed.
                    菜單 = "指標函數開篇" + "\n" + "差異週期設計" + "\n" + "結尾定義" + "\n" + "極值函數" + "\n" + "陣列與數列" + "\n" + "腳本執行";
                }
                else
                {
                    // Simplified file names are 进阶程式第N课, in the 進階程式 folder.
                    菜單 = "指标函数开篇" + "\n" + "差异周期设计" + "\n" + "结尾定义" + "\n" + "极值函数" + "\n" + "阵列与数列" + "\n" + "脚本执行";
                }
                StringReader sr = new StringReader(菜單);
                int r = 1;
                string str = "";
                while ((str = sr.ReadLine()) != null)
                {
                    課程按鈕[r] = new Button();
                    if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button進階程式_進階程式第" + r.ToString() + "課"; }
                    else { 課程按鈕[r].Name = "Button進階程式_进阶程式第" + r.ToString() + "课"; }
                    課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    課程按鈕[r].Text = str;
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[r]);
                    r++;
                }
            }
            else if (Settings.Default.影片系列選擇 == "Button_當沖訓練")
            {
                string 菜單 = "";
                if (Settings.Default.TWCN)
                {
                    // Seven captions. The last button ends at x = 10 + 50 × 6 + 45 = 355, inside
                    // the visible Panel.
                    菜單 = "鑑往知來" + "\n" + "快市手法" + "\n" + "追價手法" + "\n" + "等價手法[上]" + "\n" + "等價手法[下]" + "\n" + "型態手法[上]" + "\n" + "型態手法[下]";
                }
                else
                {
                    // Simplified mode requests 当冲训练第N课 in the 當沖訓練 folder.
                    菜單 = "鉴往知来" + "\n" + "快市手法" + "\n" + "追价手法" + "\n" + "等价手法[上]" + "\n" + "等价手法[下]" + "\n" + "型态手法[上]" + "\n" + "型态手法[下]";
                }
                StringReader sr = new StringReader(菜單);
                int r = 1;
                string str = "";
                while ((str = sr.ReadLine()) != null)
                {
                    課程按鈕[r] = new Button();
                    if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button當沖訓練_當沖訓練第" + r.ToString() + "課"; }
                    else { 課程按鈕[r].Name = "Button當沖訓練_当冲训练第" + r.ToString() + "课"; }
                    課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    課程按鈕[r].Text = str;
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[r]);
                    r++;
                }
            }
            else if (Settings.Default.影片系列選擇 == "Button_TX程式碼")
            {
                string 菜單 = "";
                if (Settings.Default.TWCN)
                {
                    // Four captions that differ only in the bracketed number.
                    菜單 = "多策略設計[一]"+ "\n" + "多策略設計[二]" + "\n" + "多策略設計[三]" + "\n" + "多策略設計[四]";
                }
                else
                {
                    // Only the captions change in simplified mode. The Name shared by both modes
                    // below keeps the file names fixed.
                    菜單 = "多策略设计[一]" + "\n" + "多策略设计[二]" + "\n" + "多策略设计[三]" + "\n" + "多策略设计[四]";
                }
                StringReader sr = new StringReader(菜單);
                int r = 1;
                string str = "";
                while ((str = sr.ReadLine()) != null)
                {
                    課程按鈕[r] = new Button();
                    // Traditional and simplified modes share this name, so the same file is
                    // requested whatever the language.
                    課程按鈕[r].Name = "ButtonTX程式碼_TX程式碼第" + r.ToString() + "課";
                    課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                    課程按鈕[r].FlatAppearance.BorderSize = 0;
                    課程按鈕[r].FlatStyle = FlatStyle.Flat;
                    課程按鈕[r].ForeColor = Color.White;
                    課程按鈕[r].BackColor = Color.RosyBrown;
                    課程按鈕[r].Font = new Font("微軟正黑體", 11);
                    課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                    課程按鈕[r].Text = str;
                    課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                    Panel.Controls.Add(課程按鈕[r]);
                    r++;
                }
            }

            else
            {
                
                // Every series from here on is built inside this try. An exception from the
                // download or from any branch ends in the catch below. Buttons added before the
                // exception stay in the Panel.
                try //確認是否有設連線路徑
                {
                    // This request is made for every series that reaches this branch, including
                    // the fixed ones such as 盤後解析. If it fails, no buttons are built for that
                    // series.
                    WebRequest 路徑請求 = WebRequest.Create("Http://" + Settings.Default.影片伺服器 + "/privaza/VideoPath.txt");
                    // This request also runs when 影片系列選擇 matches none of the names below, for
                    // example "" after Button_Close_Click. In that case only the path fields
                    // change and the Panel is left without lesson buttons. GetResponse throws for
                    // a failed connection or an HTTP error status, and the catch below handles it.
                    Stream 路徑串流 = 路徑請求.GetResponse().GetResponseStream();
                    // The file is decoded as UTF-8 so that the Chinese path segments read
                    // correctly.
                    StreamReader 路徑讀取器 = new StreamReader(路徑串流, Encoding.UTF8);
                    // The whole body is read into a string first, so the network reader can be
                    // closed before the lines are parsed.
                    StringReader 路徑各行 = new StringReader(路徑讀取器.ReadToEnd());
                    // Closing the StreamReader also closes the response stream it wraps.
                    路徑讀取器.Close();
                    string 路徑 = "";
                    // The counter starts at 1 so that each comparison below names the file line it
                    // stores.
                    int 行號 = 1;
                    // Lines map by position: line 1 is 全系列路徑, line 2 is 紫微斗數路徑, line 3 is 飛星斗數路徑,
                    // line 4 is 四柱八字路徑, line 5 is 易卦占卜路徑 and line 6 is 紫微飛星路徑. Lines after the sixth are
                    // ignored. A shorter file leaves the remaining paths as "".
                    while ((路徑 = 路徑各行.ReadLine()) != null)
                    {
                        if (行號 == 1)
                        {
                            // 全系列路徑 sits between "/privaza/" and the series folder, so a folder
                            // given here must end with "/" to stay separate from that folder name.
                            全系列路徑 = 路徑;
                        }
                        else if (行號 == 2)
                        {
                            // An empty line leaves 紫微斗數路徑 as "", which puts the 紫微課 videos
                            // directly under /privaza/.
                            紫微斗數路徑 = 路徑;
                        }
                        else if (行號 == 3)
                        {
                            飛星斗數路徑 = 路徑;
                        }
                        else if (行號 == 4)
                        {
                            四柱八字路徑 = 路徑;
                        }
                        else if (行號 == 5)
                        {
                            易卦占卜路徑 = 路徑;
                        }
                        else if (行號 == 6)
                        {
                            紫微飛星路徑 = 路徑;
                        }
                        // The counter grows for every line read. A file longer than six lines is
                        // read to the end, but only its first six lines are stored.
                        行號++;
                    }

                    // The series below are built only after VideoPath.txt has been read, so
                    // 課程按鈕_Click can insert the prefixes it supplied.
                    if (Settings.Default.影片系列選擇 == "Button_指標學")
                    {
                        string 菜單 = "";
                        if (Settings.Default.TWCN)
                        {
                            // Twenty-nine captions: thirteen titled lessons, three VBA lessons and
                            // thirteen 模組系統 parts.
                            菜單 = "指標的迷思" + "\n" + "無用論" + "\n" + "平衡的存在" + "\n" + "將指標換勢" + "\n"
                           + "指標特性順勢篇" + "\n" + "指標特性極限篇[上]" + "\n" + "指標特性極限篇[下]" + "\n" + "指標特性強弱篇[上]" + "\n" + "指標特性強弱篇[下]" + "\n"
                           + "指標特性區塊篇[上]" + "\n" + "指標特性區塊篇[下]" + "\n" + "指標特性背離篇" + "\n" + "指標特性慣性篇" + "\n"
                           + "Excel_VBA基礎[上]" + "\n" + "Excel_VBA基礎[中]" + "\n" + "Excel_VBA基礎[下]" + "\n"
                           + "模組系統[01]" + "\n" + "模組系統[02]" + "\n" + "模組系統[03]" + "\n" + "模組系統[04]" + "\n" + "模組系統[05]" + "\n" + "模組系統[06]" + "\n"
                            + "模組系統[07]" + "\n" + "模組系統[08]" + "\n" + "模組系統[09]" + "\n" + "模組系統[10]" + "\n" + "模組系統[11]" + "\n" + "模組系統[12]" + "\n" + "模組系統[13]";
                        }
                        else
                        {
                            // Simplified file names become 指标学第N课, under 全系列路徑 + 指標學/.
                            菜單 = "指标的迷思" + "\n" + "无用论" + "\n" + "平衡的存在" + "\n" + "将指标换势" + "\n"
                           + "指标特性顺势篇" + "\n" + "指标特性极限篇[上]" + "\n" + "指标特性极限篇[下]" + "\n" + "指标特性强弱篇[上]" + "\n" + "指标特性强弱篇[下]" + "\n"
                           + "指标特性区块篇[上]" + "\n" + "指标特性区块篇[下]" + "\n" + "指标特性背离篇" + "\n" + "指标特性惯性篇" + "\n"
                           + "Excel_VBA基础[上]" + "\n" + "Excel_VBA基础[中]" + "\n" + "Excel_VBA基础[下]" + "\n"
                           + "模组系统[01]" + "\n" + "模组系统[02]" + "\n" + "模组系统[03]" + "\n" + "模组系统[04]" + "\n" + "模组系统[05]" + "\n" + "模组系统[06]" + "\n"
                             + "模组系统[07]" + "\n" + "模组系统[08]" + "\n" + "模组系统[09]" + "\n" + "模组系统[10]" + "\n" + "模组系统[11]" + "\n" + "模组系统[12]" + "\n" + "模组系统[13]";
                        }
                        // The name after "_" is again the file name. For example, the first lesson
                        // in traditional mode requests 全系列路徑 + "指標學/指標學第1課.mp4".
                        StringReader sr = new StringReader(菜單);
                        int r = 1;
                        string str = "";
                        while ((str = sr.ReadLine()) != null)
                        {
                            課程按鈕[r] = new Button();
                            // Both spellings start with "Button指標學", which is exactly 9
                            // characters, so dispatch ignores everything after it.
                            if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button指標學_指標學第" + r.ToString() + "課"; }
                            else { 課程按鈕[r].Name = "Button指標學_指标学第" + r.ToString() + "课"; }
                            課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                            課程按鈕[r].FlatAppearance.BorderSize = 0;
                            課程按鈕[r].FlatStyle = FlatStyle.Flat;
                            課程按鈕[r].ForeColor = Color.White;
                            課程按鈕[r].BackColor = Color.RosyBrown;
                            課程按鈕[r].Font = new Font("微軟正黑體", 11);
                            課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                            課程按鈕[r].Text = str;
                            課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[r]);
                            r++;
                        }
                    }

                    else if (Settings.Default.影片系列選擇 == "Button_盤後解析")
                    {
                        // The 136 lessons are numbered rather than titled. The caption "盤後解析第N課"
                        // is also the file name that 課程按鈕_Click requests, in both language modes.
                        for (int i = 1; i <= 136; i++)
                        {
                            // Slots 1 to 136 are filled, well within the 500-slot array.
                            課程按鈕[i] = new Button();
                            // There is no "_" here. 課程按鈕_Click therefore takes the file name from
                            // Text, not from Name.
                            課程按鈕[i].Name = "Button盤後解析" + i.ToString();
                            // With 136 buttons the last one starts at x = 10 + 50 × 135 = 6760,
                            // which makes this the longest row to scroll.
                            課程按鈕[i].SetBounds(10 + 50 * (i - 1), 10, 45, 243);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].FlatStyle = FlatStyle.Flat;
                            課程按鈕[i].ForeColor = Color.White;
                            課程按鈕[i].BackColor = Color.RosyBrown;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11);
                            課程按鈕[i].TextAlign = ContentAlignment.TopCenter;
                            // Only the traditional caption exists for this series, and TWCN is not
                            // consulted anywhere in this loop.
                            課程按鈕[i].Text = "盤後解析第" + i.ToString() + "課";
                            課程按鈕[i].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                    }



                    else if (Settings.Default.影片系列選擇 == "Button_江恩圖像篇")
                    {
                        // Eleven lessons. Only the caption depends on the language.
                        for (int i = 1; i <= 11; i++)
                        {
                            課程按鈕[i] = new Button();
                            // The Name is "Button江恩圖像篇" plus the number, such as "Button江恩圖像篇11".
                            // Its first 9 characters, "Button江恩圖", are what 課程按鈕_Click matches.
                            課程按鈕[i].Name = "Button江恩圖像篇" + i.ToString();
                            // The caption doubles as the file name. Simplified mode asks for
                            // "...第N课.mp4" and traditional mode asks for "...第N課.mp4".
                            if (Settings.Default.TWCN) { 課程按鈕[i].Text = "江恩圖像篇第" + i.ToString() + "課"; }
                            else { 課程按鈕[i].Text = "江恩图像篇第" + i.ToString() + "课"; }
                            課程按鈕[i].SetBounds(10 + 50 * (i - 1), 10, 45, 243);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].FlatStyle = FlatStyle.Flat;
                            課程按鈕[i].ForeColor = Color.White;
                            課程按鈕[i].BackColor = Color.RosyBrown;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11);
                            課程按鈕[i].TextAlign = ContentAlignment.TopCenter;

                            課程按鈕[i].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                    }

                    else if (Settings.Default.影片系列選擇 == "Button_江恩距離篇")
                    {
                        // Nine lessons. The buttons end at x = 10 + 50 × 8 + 45 = 455, so the row
                        // fits without scrolling.
                        for (int i = 1; i <= 9; i++)
                        {
                            課程按鈕[i] = new Button();
                            課程按鈕[i].Name = "Button江恩距離篇" + i.ToString();
                            // Simplified mode changes 離 to 离 in the caption. The simplified file
                            // name therefore differs from the traditional one, while the 江恩距離篇
                            // folder stays the same.
                            if (Settings.Default.TWCN) { 課程按鈕[i].Text = "江恩距離篇第" + i.ToString() + "課"; }
                            else { 課程按鈕[i].Text = "江恩距离篇第" + i.ToString() + "课"; }
                            課程按鈕[i].SetBounds(10 + 50 * (i - 1), 10, 45, 243);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].FlatStyle = FlatStyle.Flat;
                            課程按鈕[i].ForeColor = Color.White;
                            課程按鈕[i].BackColor = Color.RosyBrown;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11);
                            課程按鈕[i].TextAlign = ContentAlignment.TopCenter;
                            課程按鈕[i].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_江恩角度篇")
                    {
                        // Twelve lessons. The last button starts at x = 10 + 50 × 11 = 560 and
                        // ends at 605.
                        for (int i = 1; i <= 12; i++)
                        {
                            課程按鈕[i] = new Button();
                            課程按鈕[i].Name = "Button江恩角度篇" + i.ToString();
                            if (Settings.Default.TWCN) { 課程按鈕[i].Text = "江恩角度篇第" + i.ToString() + "課"; }
                            else { 課程按鈕[i].Text = "江恩角度篇第" + i.ToString() + "课"; }
                            課程按鈕[i].SetBounds(10 + 50 * (i - 1), 10, 45, 243);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].FlatStyle = FlatStyle.Flat;
                            課程按鈕[i].ForeColor = Color.White;
                            課程按鈕[i].BackColor = Color.RosyBrown;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11);
                            課程按鈕[i].TextAlign = ContentAlignment.TopCenter;
                            課程按鈕[i].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                    }

                    else if (Settings.Default.影片系列選擇 == "Button_江恩表象篇")
                    {
                        // Fourteen lessons. The last button starts at x = 10 + 50 × 13 = 660 and
                        // ends at 705, still inside the Panel width.
                        for (int i = 1; i <= 14; i++)
                        {
                            課程按鈕[i] = new Button();
                            課程按鈕[i].Name = "Button江恩表象篇" + i.ToString();
                            if (Settings.Default.TWCN) { 課程按鈕[i].Text = "江恩表象篇第" + i.ToString() + "課"; }
                            else { 課程按鈕[i].Text = "江恩表象篇第" + i.ToString() + "课"; }
                            課程按鈕[i].SetBounds(10 + 50 * (i - 1), 10, 45, 243);
                            課程按鈕[i].FlatAppearance.BorderSize = 0;
                            課程按鈕[i].FlatStyle = FlatStyle.Flat;
                            課程按鈕[i].ForeColor = Color.White;
                            課程按鈕[i].BackColor = Color.RosyBrown;
                            課程按鈕[i].Font = new Font("微軟正黑體", 11);
                            課程按鈕[i].TextAlign = ContentAlignment.TopCenter;
                            課程按鈕[i].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[i]);
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_C語言")
                    {
                        string 菜單 = "";
                        if (Settings.Default.TWCN)
                        {
                            // The final "\n" does not create an empty button, because
                            // StringReader.ReadLine returns null after it, not "". This gives 15
                            // lessons.
                            菜單 = "海悅學院歡迎你" + "\n"
                           + "控鍵語法" + "\n"
                           + "計次器" + "\n"
                           + "鍵盤點擊遊戲" + "\n"
                           + "資料儲存" + "\n"
                           + "檔案下載器[上]" + "\n"
                           + "檔案下載器[下]" + "\n"
                           + "迴圈及多線程" + "\n"
                           + "文字編輯器" + "\n"
                           + "文字擷取" + "\n"
                           + "程式筆記" + "\n"
                           + "學習筆記[上]" + "\n"
                           + "學習筆記[中]" + "\n"
                           + "學習筆記[下]" + "\n"
                           + "關鍵字查詢"+"\n"
                            ;
                        }
                        else
                        {
                            // The simplified list also ends in "\n" and produces the same 15
                            // buttons.
                            菜單 = "海悦学院欢迎你" + "\n"
                           + "控键语法" + "\n"
                           + "计次器" + "\n"
                           + "键盘点击游戏" + "\n"
                           + "资料储存" + "\n"
                           + "档案下载器[上]" + "\n"
                           + "档案下载器[下]" + "\n"
                           + "回圈及多线程" + "\n"
                           + "文字编辑器" + "\n"
                           + "文字撷取" + "\n"
                           + "程式笔记" + "\n"
                           + "学习笔记[上]" + "\n"
                           + "学习笔记[中]" + "\n"
                           + "学习笔记[下]" + "\n"
                           + "关键字查询" + "\n"
                            ;
                        }
                        StringReader sr = new StringReader(菜單);
                        int r = 1;
                        string str = "";
                        while ((str = sr.ReadLine()) != null)
                        {
                            課程按鈕[r] = new Button();
                            // The name is the same in both language modes, so the file requested
                            // is "C第N課.mp4", where N is the line position.
                            課程按鈕[r].Name = "ButtonC語言_C第" + r.ToString() + "課";
                            課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                            課程按鈕[r].FlatAppearance.BorderSize = 0;
                            課程按鈕[r].FlatStyle = FlatStyle.Flat;
                            課程按鈕[r].ForeColor = Color.White;
                            課程按鈕[r].BackColor = Color.RosyBrown;
                            課程按鈕[r].Font = new Font("微軟正黑體", 11);
                            課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                            // As with the other series that take their file from Name, the caption
                            // here only labels the button.
                            課程按鈕[r].Text = str;
                            課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[r]);
                            r++;
                        }
                    }
                    else if( Settings.Default.影片系列選擇 == "Button_直播課程")
                    {
                        string 菜單 = "";
                        if (Settings.Default.TWCN)
                        {
                            // Each caption, date prefix included, is used verbatim as the file
                            // name under 直播課程/. Editing a title changes the address requested.
                            菜單 = "20191202盤勢波動的情緒影響" + "\n" + "20191209主力成本價指標" + "\n" + "20191216勞累與精力的問題" + "\n" + "20191223價格轉折是否為趨勢反轉" + "\n"
                            + "20200106架構轉K系統" + "\n" + "20200113剛畢業如何確立工作目標" + "\n" + "20200122預測的本質與科學" + "\n" + "20200204商品價格單位轉換" + "\n"
                            + "20200211江恩45度角在生活中的體現" + "\n" + "20200216面對市場的恐懼" + "\n" + "20200217矩陣跑圖法與八卦關聯性" + "\n" + "20200218江恩系統中面積分析法" + "\n"
                            + "20200220為何需要轉K" + "\n" + "20200222從靈性探討生活的目的" + "\n" + "20200225認識巴斯卡三角" + "\n" + "20200225遞迴函數" + "\n"
                            + "20200227蝴蝶效應" + "\n" + "20200303談財運" + "\n" + "20200305量子糾纏與干涉效應" + "\n" + "20200307間歇性斷食" + "\n" + "20200310市場的力量" + "\n"
                            + "20200313差別法的設計" + "\n" + "20200317指標提前反應的原理與參數影響" + "\n" + "20200320籌碼分析均線篇" + "\n" + "20200606停損的概念" + "\n"
                            + "20200613彎路與坑" + "\n" + "20200620方與法的追求" + "\n" + "20200704相似系統基礎篇" + "\n" + "20200725未來參數" + "\n" + "20200726信念建立的實用性" + "\n"
                            + "20200801多空的分離" + "\n" + "20200802知識觀念意識" + "\n" + "20200809專注即視真實" + "\n" + "20200822多空的跳脫現象" + "\n" + "20200905控盤之建倉篇" + "\n"
                            + "20200906萬物的規律" + "\n" + "20200919控盤之控價篇" + "\n" + "20201004控價之出貨篇" + "\n" + "20201017觀測多空力量變化" + "\n" + "20201018河圖洛書" + "\n"
                            + "20210102模組的交易上" + "\n" + "20210102模組的交易中" + "\n" + "20210116模組的交易下" + "\n" + "20211024業務之道";
                        }
                        else
                        {
                            // Forty-five simplified captions in the same order. Because the
                            // captions are also the file names, this mode requests the simplified
                            // titles.
                            菜單 = "20191202盘势波动的情绪影响" + "\n" + "20191209主力成本价指标" + "\n" + "20191216劳累与精力的问题" + "\n" + "20191223价格转折是否为趋势反转" + "\n"
                            + "20200106架构转K系统" + "\n" + "20200113刚毕业如何确立工作目标" + "\n" + "20200122预测的本质与科学" + "\n" + "20200204商品价格单位转换" + "\n"
                            + "20200211江恩45度角在生活中的体现" + "\n" + "20200216面对市场的恐惧" + "\n" + "20200217矩阵跑图法与八卦关联性" + "\n" + "20200218江恩系统中面积分析法" + "\n"
                            + "20200220为何需要转K" + "\n" + "20200222从灵性探讨生活的目的" + "\n" + "20200225认识巴斯卡三角" + "\n" + "20200225递回函数" + "\n"
                            + "20200227蝴蝶效应" + "\n" + "20200303谈财运"+"\n"+"20200305量子纠缠与干涉效应"+"\n"+"20200307间歇性断食"+"\n"+"20200310市场的力量" + "\n"
                            + "20200313差别法的设计" + "\n" + "20200317指标提前反应的原理与参数影响" + "\n" + "20200320筹码分析均线篇" + "\n" + "20200606停损的概念" + "\n"
                            + "20200613弯路与坑" + "\n" + "20200620方与法的追求" + "\n" + "20200704相似系统基础篇" + "\n" + "20200725未来参数" + "\n" + "20200726信念建立的实用性" + "\n"
                            + "20200801多空的分离" + "\n" + "20200802知识观念意识" + "\n" + "20200809专注即视真实" + "\n" + "20200822多空的跳脱现象" + "\n" + "20200905控盘之建仓篇" + "\n"
                            + "20200906万物的规律" + "\n" + "20200919控盘之控价篇" + "\n" + "20201004控价之出货篇" + "\n" + "20201017观测多空力量变化" + "\n" + "20201018河图洛书" + "\n"
                            + "20210102模组的交易上" + "\n" + "20210102模组的交易中" + "\n" + "20210116模组的交易下" + "\n" + "20211024业务之道";

                        }
                        // Forty-five lines give buttons 1 to 45, and the last one starts at x = 10
                        // + 50 × 44 = 2210.
                        StringReader sr = new StringReader(菜單);
                        int r = 1;
                        string str = "";
                        while ((str = sr.ReadLine()) != null)
                        {
                            課程按鈕[r] = new Button();
                            // Both branches set the same traditional name. Only the captions
                            // differ between the modes.
                            if (Settings.Default.TWCN) { 課程按鈕[r].Name = "Button直播課程_直播課程第" + r.ToString() + "課"; }
                            else { 課程按鈕[r].Name = "Button直播課程_直播課程第" + r.ToString() + "課"; }
                            課程按鈕[r].SetBounds(10 + 50 * (r - 1), 10, 45, 243);
                            課程按鈕[r].FlatAppearance.BorderSize = 0;
                            課程按鈕[r].FlatStyle = FlatStyle.Flat;
                            課程按鈕[r].ForeColor = Color.White;
                            課程按鈕[r].BackColor = Color.RosyBrown;
                            課程按鈕[r].Font = new Font("微軟正黑體", 11);
                            課程按鈕[r].TextAlign = ContentAlignment.TopCenter;
                            // For this series the caption also feeds the address, unlike the
                            // Name-based series built earlier.
                            課程按鈕[r].Text = str;
                            課程按鈕[r].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[r]);
                            r++;
                        }
                    }

                    else if (Settings.Default.影片系列選擇 == "Button_紫微斗數")
                    {
                       

                        // The lesson list is downloaded instead of built in. Each line becomes a
                        // caption, and 課程按鈕_Click requests 紫微斗數路徑 + caption + ".mp4".
                        WebRequest 清單請求 = WebRequest.Create("Http://" + Settings.Default.影片伺服器 + "/privaza/紫微斗數Path.txt");
                        // If the list request fails, control goes to the catch. No buttons are
                        // built for this series, and the path fields just read from VideoPath.txt
                        // are reset to "".
                        Stream 清單串流 = 清單請求.GetResponse().GetResponseStream();
                        StreamReader 清單讀取器 = new StreamReader(清單串流, Encoding.UTF8);
                        // An empty response produces no buttons. A trailing newline does not add
                        // an extra empty one.
                        課程清單 = 清單讀取器.ReadToEnd();
                        清單讀取器.Close();
                        StringReader sr = new StringReader(課程清單);
                        string str = "";
                        // v counts lesson buttons from 1. A list longer than 499 lines reaches
                        // 課程按鈕[500] and throws IndexOutOfRangeException. The catch then handles
                        // it, and the 499 buttons already added stay in the Panel.
                        int v = 1;
                        while ((str = sr.ReadLine()) != null)
                        {
                            課程按鈕[v] = new Button();
                            // The name has no "_". Its first 9 characters, "Button紫微課", select the
                            // branch in 課程按鈕_Click.
                            課程按鈕[v].Name = "Button紫微課程" + v.ToString();
                            // The downloaded line is used unchanged. 課程按鈕_Click reuses it as the
                            // file name, so any spaces in the list line become part of the
                            // address.
                            課程按鈕[v].Text = str;
                            課程按鈕[v].TextAlign = ContentAlignment.TopCenter;
                            課程按鈕[v].SetBounds(10 + 50 * (v - 1), 10, 45, 243);
                            課程按鈕[v].FlatAppearance.BorderSize = 0;
                            課程按鈕[v].FlatStyle = FlatStyle.Flat;
                            課程按鈕[v].ForeColor = Color.White;
                            課程按鈕[v].BackColor = Color.RosyBrown;
                            課程按鈕[v].Font = new Font("微軟正黑體", 11);
                            // Every downloaded series uses the same handler, and the Name prefix
                            // set above picks the branch.
                            課程按鈕[v].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[v]);
                            v++;
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_飛星斗數")
                    {
                        

                        // This is the same download-and-build sequence as for 紫微斗數, but reading
                        // 飛星斗數Path.txt.
                        WebRequest 清單請求 = WebRequest.Create("Http://" + Settings.Default.影片伺服器 + "/privaza/飛星斗數Path.txt");
                        Stream 清單串流 = 清單請求.GetResponse().GetResponseStream();
                        StreamReader 清單讀取器 = new StreamReader(清單串流, Encoding.UTF8);
                        // 課程清單 is overwritten by each download. Only one branch runs per Load, so
                        // afterwards it holds this series' list.
                        課程清單 = 清單讀取器.ReadToEnd();
                        清單讀取器.Close();
                        StringReader sr = new StringReader(課程清單);
                        string str = "";
                        int v = 1;
                        while ((str = sr.ReadLine()) != null)
                        {
                            課程按鈕[v] = new Button();
                            // The prefix "Button飛星課" routes the click to 飛星斗數路徑.
                            課程按鈕[v].Name = "Button飛星課程" + v.ToString();
                            // The caption doubles as the file name that is appended to 飛星斗數路徑.
                            課程按鈕[v].Text = str;
                            課程按鈕[v].TextAlign = ContentAlignment.TopCenter;
                            課程按鈕[v].SetBounds(10 + 50 * (v - 1), 10, 45, 243);
                            課程按鈕[v].FlatAppearance.BorderSize = 0;
                            課程按鈕[v].FlatStyle = FlatStyle.Flat;
                            課程按鈕[v].ForeColor = Color.White;
                            課程按鈕[v].BackColor = Color.RosyBrown;
                            課程按鈕[v].Font = new Font("微軟正黑體", 11);
                            課程按鈕[v].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[v]);
                            v++;
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_紫微飛星")
                    {
                        

                        WebRequest 清單請求 = WebRequest.Create("Http://" + Settings.Default.影片伺服器 + "/privaza/紫微飛星Path.txt");
                        Stream 清單串流 = 清單請求.GetResponse().GetResponseStream();
                        StreamReader 清單讀取器 = new StreamReader(清單串流, Encoding.UTF8);
                        課程清單 = 清單讀取器.ReadToEnd();
                        清單讀取器.Close();
                        StringReader sr = new StringReader(課程清單);
                        string str = "";
                        int v = 1;
                        while ((str = sr.ReadLine()) != null)
                        {
                            課程按鈕[v] = new Button();
                            // The prefix "Button紫微飛" routes the click to 紫微飛星路徑.
                            課程按鈕[v].Name = "Button紫微飛星" + v.ToString();
                            // The caption doubles as the file name that is appended to 紫微飛星路徑.
                            課程按鈕[v].Text = str;
                            課程按鈕[v].TextAlign = ContentAlignment.TopCenter;
                            課程按鈕[v].SetBounds(10 + 50 * (v - 1), 10, 45, 243);
                            課程按鈕[v].FlatAppearance.BorderSize = 0;
                            課程按鈕[v].FlatStyle = FlatStyle.Flat;
                            課程按鈕[v].ForeColor = Color.White;
                            課程按鈕[v].BackColor = Color.RosyBrown;
                            課程按鈕[v].Font = new Font("微軟正黑體", 11);
                            課程按鈕[v].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[v]);
                            v++;
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_四柱八字")
                    {
                        

                        WebRequest 清單請求 = WebRequest.Create("Http://" + Settings.Default.影片伺服器 + "/privaza/四柱八字Path.txt");
                        Stream 清單串流 = 清單請求.GetResponse().GetResponseStream();
                        StreamReader 清單讀取器 = new StreamReader(清單串流, Encoding.UTF8);
                        課程清單 = 清單讀取器.ReadToEnd();
                        清單讀取器.Close();
                        StringReader sr = new StringReader(課程清單);
                        string str = "";
                        int v = 1;
                        while ((str = sr.ReadLine()) != null)
                        {
                            課程按鈕[v] = new Button();
                            // The prefix "Button四柱八" routes the click to 四柱八字路徑.
                            課程按鈕[v].Name = "Button四柱八字" + v.ToString();
                            // The caption doubles as the file name that is appended to 四柱八字路徑.
                            課程按鈕[v].Text = str;
                            課程按鈕[v].TextAlign = ContentAlignment.TopCenter;
                            課程按鈕[v].SetBounds(10 + 50 * (v - 1), 10, 45, 243);
                            課程按鈕[v].FlatAppearance.BorderSize = 0;
                            課程按鈕[v].FlatStyle = FlatStyle.Flat;
                            課程按鈕[v].ForeColor = Color.White;
                            課程按鈕[v].BackColor = Color.RosyBrown;
                            課程按鈕[v].Font = new Font("微軟正黑體", 11);
                            課程按鈕[v].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[v]);
                            v++;
                        }
                    }
                    else if (Settings.Default.影片系列選擇 == "Button_易卦占卜")
                    {
                        

                        WebRequest 清單請求 = WebRequest.Create("Http://" + Settings.Default.影片伺服器 + "/privaza/易卦占卜Path.txt");
                        Stream 清單串流 = 清單請求.GetResponse().GetResponseStream();
                        StreamReader 清單讀取器 = new StreamReader(清單串流, Encoding.UTF8);
                        課程清單 = 清單讀取器.ReadToEnd();
                        清單讀取器.Close();
                        StringReader sr = new StringReader(課程清單);
                        string str = "";
                        int v = 1;
                        while ((str = sr.ReadLine()) != null)
                        {
                            課程按鈕[v] = new Button();
                            // The prefix "Button易卦占" routes the click to 易卦占卜路徑.
                            課程按鈕[v].Name = "Button易卦占卜" + v.ToString();
                            // The caption doubles as the file name that is appended to 易卦占卜路徑.
                            課程按鈕[v].Text = str;
                            課程按鈕[v].TextAlign = ContentAlignment.TopCenter;
                            課程按鈕[v].SetBounds(10 + 50 * (v - 1), 10, 45, 243);
                            課程按鈕[v].FlatAppearance.BorderSize = 0;
                            課程按鈕[v].FlatStyle = FlatStyle.Flat;
                            課程按鈕[v].ForeColor = Color.White;
                            課程按鈕[v].BackColor = Color.RosyBrown;
                            課程按鈕[v].Font = new Font("微軟正黑體", 11);
                            課程按鈕[v].Click += new System.EventHandler(this.課程按鈕_Click);
                            Panel.Controls.Add(課程按鈕[v]);
                            v++;
                        }
                    }
                }
                catch//找不到連線路徑,用預設
                {
                    // All prefixes are reset to "", so any later address is formed without a
                    // server-supplied folder.
                    全系列路徑 = "";
                    紫微斗數路徑 = "";
                    飛星斗數路徑 = "";
                    紫微飛星路徑 = "";
                    四柱八字路徑 = "";
                    易卦占卜路徑 = "";
                }
            }
            
        }

       

        /// <summary>
        /// Maps a lesson button to its video address and stores it in Settings.Default.Videopath.
        /// It then opens the Video form and closes this menu. Dispatch compares the first 9
        /// characters of the button Name, which is "Button" plus three characters, so every series
        /// prefix must be unique within those 9.
        /// </summary>
        protected void 課程按鈕_Click(object sender, EventArgs e)
        {
            // 影片目錄表_Load attaches this handler only to lesson buttons, so the cast holds for every
            // event this method receives.
            Button Btn = (Button)sender;
            // This is the text after the first "_". If a name has no "_", IndexOf returns -1 and
            // the whole name is taken. For that reason the branches for names without an
            // underscore use Btn.Text instead.
            string BtnName = Btn.Name.Substring(Btn.Name.IndexOf("_") + 1, Btn.Name.Length - Btn.Name.IndexOf("_") - 1);
            // Independent ifs are used here, not else-if. The prefixes are distinct, so at most
            // one of them matches a given button.
            if (Btn.Name.Substring(0, 9) == "Button技術分")
            {
                // Videopath is written before the Video form is created and shown. This menu
                // closes afterwards.
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/技術分析/" + BtnName + ".mp4";
                // Videopath is assigned here but not saved. A new Video form is created for each
                // click.
                Video videoDialog = new Video();
                videoDialog.Show();
                // Close does not leave this method. The remaining if statements are still checked
                // against this button, and none of their prefixes matches it.
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button盤勢實")
            {
                // For example, traditional lesson 25 has the Name "Button盤勢實戰_盤勢實戰第25課" and
                // requests .../privaza/盤勢實戰/盤勢實戰第25課.mp4.
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/盤勢實戰/" + BtnName + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button選擇權")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/選擇權/" + BtnName + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }

            // Simplified lesson 17 has the Name "Button函數指標_函数指标第17课" and requests
            // .../函數指標/函数指标第17课.mp4.
            if (Btn.Name.Substring(0, 9) == "Button函數指")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/函數指標/" + BtnName + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            // Simplified lesson 1 gives BtnName "江恩理论第1课", so the request is .../江恩理論/江恩理论第1课.mp4.
            if (Btn.Name.Substring(0, 9) == "Button江恩理")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/江恩理論/" + BtnName + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button波浪理")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/波浪理論/" + BtnName + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            // Traditional lesson 20 requests .../初階程式/初階程式第20課.mp4.
            if (Btn.Name.Substring(0, 9) == "Button初階程")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/初階程式/" + BtnName + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button進階程")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/進階程式/" + BtnName + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button當沖訓")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/當沖訓練/" + BtnName + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            // The 9 characters are "ButtonTX程", which is the start of "ButtonTX程式碼".
            if (Btn.Name.Substring(0, 9) == "ButtonTX程")//ButtonTX程式碼
            {
                // TX程式碼 names are identical in both modes, so this address never varies with TWCN.
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/TX程式碼/" + BtnName + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }

            // The 江恩 branches below and the 盤後解析 branch use Btn.Text, because those buttons have
            // no "_" in their Name and BtnName would be the whole Name.
            if (Btn.Name.Substring(0, 9) == "Button江恩圖")
            {
                // Address = root + 全系列路徑 + series folder + caption. For example, with 全系列路徑 "" and
                // lesson 2 in traditional mode, the request is .../privaza/江恩圖像篇/江恩圖像篇第2課.mp4.
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 全系列路徑 + "江恩圖像篇/" + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button江恩距")
            {
                // Simplified lesson 3 requests "/privaza/" + 全系列路徑 + "江恩距離篇/江恩距离篇第3课.mp4". The
                // folder name stays traditional in both modes.
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 全系列路徑 + "江恩距離篇/" + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button江恩角")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 全系列路徑 + "江恩角度篇/" + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button江恩表")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 全系列路徑 + "江恩表象篇/" + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button指標學")
            {
                // This repeats the BtnName expression above, so it yields the same file name.
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 全系列路徑 + "指標學/" + Btn.Name.Substring(Btn.Name.IndexOf("_") + 1, Btn.Name.Length - Btn.Name.IndexOf("_") - 1) + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }

            // The caption 盤後解析第N課 is the same in both modes, so lesson 136 always requests 全系列路徑 +
            // "盤後解析/盤後解析第136課.mp4" under /privaza/.
            if (Btn.Name.Substring(0, 9) == "Button盤後解")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 全系列路徑 + "盤後解析/" + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            // The Name contains "_", so the file is "C第N課". Lesson 15 gives .../C語言/C第15課.mp4
            // whatever language the caption is in.
            if (Btn.Name.Substring(0, 9) == "ButtonC語言")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 全系列路徑 + "C語言/" + Btn.Name.Substring(Btn.Name.IndexOf("_") + 1, Btn.Name.Length - Btn.Name.IndexOf("_") - 1) + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            // Here the file comes from Text, not from the part of Name after "_". The caption's
            // language therefore decides the file name, even though both modes share one Name.
            if (Btn.Name.Substring(0, 9) == "Button直播課")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 全系列路徑 + "直播課程/" + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            // The five downloaded series add neither a series folder nor 全系列路徑. Their matching
            // path field alone locates the file.
            if (Btn.Name.Substring(0, 9) == "Button紫微課")
            {
                // No series folder is added. 紫微斗數路徑, taken from the server file, supplies
                // everything between the root and the caption.
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 紫微斗數路徑 + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button飛星課")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 飛星斗數路徑 + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button紫微飛")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 紫微飛星路徑 + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button四柱八")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 四柱八字路徑 + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
            if (Btn.Name.Substring(0, 9) == "Button易卦占")
            {
                Settings.Default.Videopath = "Http://" + Settings.Default.影片伺服器 + "/privaza/" + 易卦占卜路徑 + Btn.Text + ".mp4";
                Video videoDialog = new Video();
                videoDialog.Show();
                this.Close();
            }
        }

       

        /// <summary>
        /// Clears the chosen series and the video address and saves them. On the next open, the
        /// menu therefore finds no built-in series and goes to the server branch.
        /// </summary>
        private void Button_Close_Click(object sender, EventArgs e)
        {
            // An empty choice matches none of the series names in 影片目錄表_Load, so the next menu
            // builds no lesson buttons until something sets 影片系列選擇 again.
            Settings.Default.影片系列選擇 = "";
            Settings.Default.Videopath = "";
            // Save persists both cleared values, so a later run also starts with no series and no
            // video address.
            Settings.Default.Save();
            // Unlike a lesson click, this closes the menu without opening the Video form.
            Close();
        }

       
    }
}
