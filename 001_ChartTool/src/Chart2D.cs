/*
 * A WinForms chart control that keeps up to ten curves in fixed slots 0 to 9, each as paired X and
 * Y lists drawn as a polyline. setPoint and realTimeChart append points and reveal the slot's
 * legend entry, cut item and grid columns; setEData mirrors the lists into the grid, and edited Y
 * cells return through replaceFromCell. AxisPBox draws axes and titles around GraphPBox, which
 * draws grid, curves and mouse overlays; both derive pixel factors from the axis range on every
 * paint. Mouse modes add a coordinate readout with CoordClick, two-click zoom and curve cutting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;

namespace ChartTool
{
    [System.ComponentModel.DefaultEvent("CoordClick")]
    public partial class Chart2D : UserControl
    {
        #region Felder

        /// <summary>
        /// The five dialog forms are created once in the constructor, each given a reference to
        /// this control, and reused on every button click. english() and german() write into their
        /// controls, so the forms must exist before either of those methods runs.
        /// </summary>
        FormName frmname;
        FormTitle frmtitle;
        FormScaling frmscaling;
        FormCutDialog frmcutdialog;
        FormPrint frmprint;

        /// <summary>
        /// Text of the mouse readout, for example "X=2 Y=8". DrawMouseCross or DrawCutLine builds
        /// it during a GraphPBox paint, and the same paint hands it to toolTip1, so the tooltip
        /// always shows the position of the latest repaint.
        /// </summary>
        string coordinates;                               //String für aktuelle Koordinaten

        /// <summary>
        /// Holds the Graphics of the most recent AxisPBox paint. It is only usable while that paint
        /// handler is running.
        /// </summary>
        Graphics AxisArea;                                //Grafikobjekt Koordinatensystem
        /// <summary>
        /// Holds the Graphics of the current GraphPBox paint after the y axis has been flipped.
        /// DrawMouseCross, DrawCutLine and DrawZoomRectangle draw through it, so they may only be
        /// called from inside GraphPBox_Paint.
        /// </summary>
        Graphics DrawArea;                                //Grafikobjekt der GraphPictureBox
        /// <summary>
        /// Last mouse position in GraphPBox client pixels, with y growing downward from the top
        /// edge. The overlays and the click handler convert it to chart values, so MouseMove has to
        /// refresh it before a click is handled.
        /// </summary>
        Point MousePos;                                   //Mausposition GraphPictureBox
        string topTitle = "";                             //Überschrift
        string bottomTitle = "";                          //Unterschrift
        /// <summary>
        /// Prefix and suffix placed around a curve name in the rename dialog title. English uses
        /// "Change name of " plus the name plus an empty suffix.
        /// </summary>
        string ChangeName, ChangeName2;                   //Hilfsvariablen für Ändernamenform

        /// <summary>
        /// Number of grid rows created so far while setEData runs. It only grows, until it reaches
        /// the length of the longest curve.
        /// </summary>
        int rowCount;                                     //DataGridView: Zeilenzähler
        /// <summary>
        /// Names of slots 0 to 9, shown in the legend, the cut menu, the grid column names, the
        /// printed legend and the saved file. The array is public, so outside code can change
        /// entries; updateNames then copies them to the legend and the cut menu.
        /// </summary>
        public string[] CurveNames = new string[10];      //Namen der Kurven
        
        /// <summary>
        /// Scratch size used by the draw methods. They set it from GraphPBox on screen and to a
        /// fixed 450 by 275 when printing, so its value only means something inside a single draw
        /// call.
        /// </summary>
        int GraphPBoxWidth, GraphPBoxHeight;              //Breite, Höhe der GraphPictureBox in Pixel
        /// <summary>
        /// Scratch height for DrawTitle: the AxisPBox height on screen, or 375 when printing.
        /// </summary>
        int AxisPBoxHeight;

        bool xGrid;                                       //X-Grid an/aus
        bool yGrid;                                       //Y-Grid an/aus

        /// <summary>
        /// True from the moment a curve is picked in the cut submenu until the next left click on
        /// the graph has been answered. While it is set, the paint shows the vertical cut line and
        /// a left click opens the cut dialog.
        /// </summary>
        bool cutClick;                                    //Cut an/aus
        /// <summary>
        /// True while checkButtonColorBlack has replaced every curve colour with black. The real
        /// colours wait in BackColorPen0 to 9 until the mode ends.
        /// </summary>
        bool black;                                       //Stift in Schwarz

        /// <summary>
        /// True while zoom mode is on. GraphPBox then repaints on every mouse move, and left clicks
        /// pick the zoom corners.
        /// </summary>
        bool zoom;
        /// <summary>
        /// True once a zoom rectangle has been applied. It blocks further zoom clicks and tells
        /// checkButtonZoom_Click to restore the saved axis range.
        /// </summary>
        bool zoomin;
        /// <summary>
        /// Zoom click counter: 0 before the first corner, 1 after it (the rubber band is drawn), 2
        /// after the second. Only leaving zoom mode sets it back to 0.
        /// </summary>
        int mouseClick;

        /// <summary>
        /// First zoom corner, stored in the flipped GraphPBox coordinates the paint uses, so
        /// DrawZoomRectangle can draw from it without converting again.
        /// </summary>
        int startXpix, startYpix;                         //erster Mausklick: Pixelkoordinaten

        /// <summary>
        /// Chart values of the two zoom corners, rounded to 10 decimals. After the second click
        /// they are ordered so that click1 is the left-top corner and click2 the right-bottom
        /// corner.
        /// </summary>
        double click1X, click1Y;                          //Koordinaten 1. Mausklick für Zoom
        double click2X, click2Y;                          //Koordinaten 2. Mausklick für Zoom

        /// <summary>
        /// Lower axis bounds. As fields they start at 0, so together with xMax and yMax at 10 the
        /// first view runs from 0 to 10 on both axes.
        /// </summary>
        double xMin, yMin;                                //Min. Werte x,y-Achse
        /// <summary>
        /// Pixels per chart unit, recomputed at the start of every paint and every print from the
        /// plot size and the axis range. With the designer plot of 450 by 275 pixels and the
        /// default range 0 to 10, axisXFactor is 45 and axisYFactor is 27.5. Mouse conversions
        /// between paints use the last values computed.
        /// </summary>
        double axisYFactor, axisXFactor;                  //Y-, X-Faktoren für Koordinatensystem
        /// <summary>
        /// Axis range saved at the first zoom click. It is written back when zoom mode is turned
        /// off after a zoom was applied.
        /// </summary>
        double xMinBack;
        double xMaxBack;
        double yMinBack;
        double yMaxBack;                                  //Min. Werte für Zoomoperation

        /// <summary>
        /// Line width used by DrawCurves. checkButtonPenScale_Click switches it between exactly 0.5
        /// and 2.0.
        /// </summary>
        float PenScale = 0.5f;                            //Stift breite

        /// <summary>
        /// Mirrors the Germanlanguage property. False matches the English texts the constructor
        /// sets.
        /// </summary>
        bool ger = false;
        #endregion Felder

        #region Kurvendaten

        /// <summary>
        /// Index of the highest slot written so far, or -1 when none. setPoint and realTimeChart
        /// only raise it, clearLast lowers it by one, clearAll sets it back to -1, and loadChart
        /// first reads it from the file.
        /// </summary>
        int curveCount = -1;                              //Kurven Zähler
        /// <summary>
        /// Slot picked in the cut submenu, 0 to 9, or -1 when no cut is pending.
        /// GraphPBox_MouseClick switches on it.
        /// </summary>
        int cutSelect = -1;                               //Welche Kurve wird mit dem Cut-Kommando bearbeitet
        /// <summary>
        /// Point count per slot. It is set from the X list's length after every add, cut and clear,
        /// and is exposed through CurvePoints.
        /// </summary>
        int[] pointsCount = new int[10];                 //Anzahl der Pysnkte jeder Kurve

        /// <summary>
        /// Each slot keeps X and Y in two separate lists that are always added to, cut and cleared
        /// together, so index i of both lists forms one point. The drawing, grid and save code all
        /// rely on the two lists having the same count.
        /// </summary>
        CurveList.KoordList Curve0X = new CurveList.KoordList();
        CurveList.KoordList Curve0Y = new CurveList.KoordList();

        CurveList.KoordList Curve1X = new CurveList.KoordList();
        CurveList.KoordList Curve1Y = new CurveList.KoordList();

        CurveList.KoordList Curve2X = new CurveList.KoordList();
        CurveList.KoordList Curve2Y = new CurveList.KoordList();

        CurveList.KoordList Curve3X = new CurveList.KoordList();
        CurveList.KoordList Curve3Y = new CurveList.KoordList();

        CurveList.KoordList Curve4X = new CurveList.KoordList();
        CurveList.KoordList Curve4Y = new CurveList.KoordList();

        CurveList.KoordList Curve5X = new CurveList.KoordList();
        CurveList.KoordList Curve5Y = new CurveList.KoordList();

        CurveList.KoordList Curve6X = new CurveList.KoordList();
        CurveList.KoordList Curve6Y = new CurveList.KoordList();

        CurveList.KoordList Curve7X = new CurveList.KoordList();
        CurveList.KoordList Curve7Y = new CurveList.KoordList();

        CurveList.KoordList Curve8X = new CurveList.KoordList();
        CurveList.KoordList Curve8Y = new CurveList.KoordList();

        CurveList.KoordList Curve9X = new CurveList.KoordList();
        CurveList.KoordList Curve9Y = new CurveList.KoordList();

        /// <summary>
        /// Default colour of each slot. clearAll and clearLast write back exactly these values, so
        /// a change here needs the same change there.
        /// </summary>
        Color ColorPen0 = Color.Blue;
        Color ColorPen1 = Color.Red;
        Color ColorPen2 = Color.Green;
        Color ColorPen3 = Color.Cyan;
        Color ColorPen4 = Color.Orange;
        Color ColorPen5 = Color.LightGreen;
        Color ColorPen6 = Color.Purple;
        Color ColorPen7 = Color.Pink;
        Color ColorPen8 = Color.Brown;
        Color ColorPen9 = Color.Yellow;

        /// <summary>
        /// Copies of the curve colours taken when black mode starts and written back when it ends.
        /// </summary>
        Color BackColorPen0, BackColorPen1, BackColorPen2, BackColorPen3, BackColorPen4;
        Color BackColorPen5, BackColorPen6, BackColorPen7, BackColorPen8, BackColorPen9;

        /// <summary>
        /// Pens rebuilt at the start of each DrawCurves call from the current colours and PenScale,
        /// then disposed at its end.
        /// </summary>
        Pen GraphPen0, GraphPen1, GraphPen2, GraphPen3, GraphPen4, GraphPen5, GraphPen6, GraphPen7, GraphPen8, GraphPen9;
        
        /// <summary>
        /// Upper bound and tick step of each axis. The steps must stay above zero, because the tick
        /// loops in DrawKoord and DrawGrid advance by them until they pass the upper bound.
        /// </summary>
        double xMax = 10;                                 //Max. Wert x-Achse
        double xGap = 1;                                  //Einteilung x-Achse
        double yMax = 10;                                 //Max. Wert y-Achse
        double yGap = 1;                                  //Einteilung y-Achse

#endregion Kurvendaten

        /// <summary>
        /// Builds the designer controls, then the dialogs, then the English texts, the legend
        /// colours and the grid columns. The order matters: english() writes into the dialogs'
        /// controls, and setPoint later indexes the 20 grid columns that dataGridViewIni creates.
        /// </summary>
        public Chart2D()
        {
            InitializeComponent();

            frmname = new FormName(this);
            frmtitle = new FormTitle(this);
            frmscaling = new FormScaling(this);
            frmcutdialog = new FormCutDialog(this);
            frmprint = new FormPrint(this);
            
            // english() runs even though ger starts false, so the designer's cut menu texts "Kurve
            // 1" to "Kurve 10" are replaced by English names at startup.
            english();
            // Colours the ten legend swatches. They stay hidden until setPoint shows their slot.
            InitColor();
            // Creates the 20 grid columns, two per slot. This must happen before any setPoint
            // call, since setPoint makes columns visible by index.
            dataGridViewIni();
        }

        //English initialize strings
        private void english()
        {
            // Default names are 1-based for the user while slots and controls are 0-based, so slot
            // 3 shows as "Curve 4". Calling english() after curves were renamed overwrites those
            // names with the defaults.
            CurveNames[0] = "Curve 1";
            CurveNames[1] = "Curve 2";
            CurveNames[2] = "Curve 3";
            CurveNames[3] = "Curve 4";
            CurveNames[4] = "Curve 5";
            CurveNames[5] = "Curve 6";
            CurveNames[6] = "Curve 7";
            CurveNames[7] = "Curve 8";
            CurveNames[8] = "Curve 9";
            CurveNames[9] = "Curve 10";

            labelLegend.Text = "Legend";

            // Cut menu items and legend labels get the same names as CurveNames. Both stay hidden
            // until their slot receives a point.
            cutCurve0.Text = CurveNames[0];
            cutCurve1.Text = CurveNames[1];
            cutCurve2.Text = CurveNames[2];
            cutCurve3.Text = CurveNames[3];
            cutCurve4.Text = CurveNames[4];
            cutCurve5.Text = CurveNames[5];
            cutCurve6.Text = CurveNames[6];
            cutCurve7.Text = CurveNames[7];
            cutCurve8.Text = CurveNames[8];
            cutCurve9.Text = CurveNames[9];

            NameCurve0.Text = CurveNames[0];
            NameCurve1.Text = CurveNames[1];
            NameCurve2.Text = CurveNames[2];
            NameCurve3.Text = CurveNames[3];
            NameCurve4.Text = CurveNames[4];
            NameCurve5.Text = CurveNames[5];
            NameCurve6.Text = CurveNames[6];
            NameCurve7.Text = CurveNames[7];
            NameCurve8.Text = CurveNames[8];
            NameCurve9.Text = CurveNames[9];

            //Tool Tips
            toolTip2.SetToolTip(buttonScaling, "manual scaling");
            // toolTip2 carries the toolbar hints, while toolTip1 is kept for the coordinate
            // readout over the graph.
            toolTip2.SetToolTip(checkButtonXGrid, "X-grid");
            toolTip2.SetToolTip(checkButtonYGrid, "Y-grid");
            toolTip2.SetToolTip(buttonAutoScale, "autoscale curve");
            toolTip2.SetToolTip(checkButtonEditor, "toggle curve/table");
            toolTip2.SetToolTip(checkButtonLegend, "legend");
            toolTip2.SetToolTip(buttonAllClear, "clear all curves");
            toolTip2.SetToolTip(buttonLastClear, "clear last curve");
            toolTip2.SetToolTip(checkButtonPenScale, "thick lines");
            toolTip2.SetToolTip(buttonBackColor, "change background color");
            toolTip2.SetToolTip(checkButtonColorBlack, "toggle curve color");
            toolTip2.SetToolTip(buttonTitle, "top/bottom title");
            toolTip2.SetToolTip(buttonPrint, "print");
            toolTip2.SetToolTip(checkButtonZoom, "zoom");
            toolTip2.SetToolTip(buttonSave, "save file");
            toolTip2.SetToolTip(buttonLoad, "load file");
            toolTip2.SetToolTip(buttonInfo, "about Chart2D");

            //ContextMenuStrip
            showKoord.Text = "show coordinates";
            // The GraphPBox context menu holds the coordinate toggle and the cut submenu, whose
            // ten items carry the curve names.
            cutGraph.Text = "cut curve";

            //ChangeNameForm
            ChangeName = "Change name of ";
            // Empty in English because the words come before the name; german() uses this field as
            // a suffix.
            ChangeName2 = "";
            // Dialog captions and buttons are set through public members of the dialog forms.
            frmname.labelName.Text = "Enter Curve name:";      
            frmname.AbbruchButton.Text = "Cancel";

            //FormCutDialog
            frmcutdialog.Text = "Cut curve";
            frmcutdialog.labelCut.Text = "Cut curve at this position?";
            frmcutdialog.AbbruchButton.Text = "Cancel";

            //FormScaling
            frmscaling.Text = "Scaling";
            frmscaling.groupBoxX.Text = "X-axis";
            frmscaling.groupBoxY.Text = "Y-axis";
            frmscaling.Abbruchbutton.Text = "Cancel";

            //FormTitle
            frmtitle.Text = "Top/bottom title";
            frmtitle.labelTop.Text = "Top title:";
            frmtitle.labelBottom.Text = "Bottom title:";
            frmtitle.AbbruchButton.Text = "Cancel";

            //FormPrint
            frmprint.Text = "Format setting";
            frmprint.radioButtonLandscape.Text = "landscape format";
            frmprint.radioButtonPortrait.Text = "portrait format";
            frmprint.buttonPrint.Text = "Print";
            frmprint.buttonAbbruch.Text = "Cancel";
        }
        //German initialize strings
        private void german()
        {
            // Mirrors english() item by item with German texts. Like english(), it resets
            // CurveNames to its own defaults, here "Kurve 1" to "Kurve 10", and relabels the
            // dialogs.
            CurveNames[0] = "Kurve 1";
            CurveNames[1] = "Kurve 2";
            CurveNames[2] = "Kurve 3";
            CurveNames[3] = "Kurve 4";
            CurveNames[4] = "Kurve 5";
            CurveNames[5] = "Kurve 6";
            CurveNames[6] = "Kurve 7";
            CurveNames[7] = "Kurve 8";
            CurveNames[8] = "Kurve 9";
            CurveNames[9] = "Kurve 10";

            labelLegend.Text = "Legende";

            cutCurve0.Text = CurveNames[0];
            cutCurve1.Text = CurveNames[1];
            cutCurve2.Text = CurveNames[2];
            cutCurve3.Text = CurveNames[3];
            cutCurve4.Text = CurveNames[4];
            cutCurve5.Text = CurveNames[5];
            cutCurve6.Text = CurveNames[6];
            cutCurve7.Text = CurveNames[7];
            cutCurve8.Text = CurveNames[8];
            cutCurve9.Text = CurveNames[9];

            NameCurve0.Text = CurveNames[0];
            NameCurve1.Text = CurveNames[1];
            NameCurve2.Text = CurveNames[2];
            NameCurve3.Text = CurveNames[3];
            NameCurve4.Text = CurveNames[4];
            NameCurve5.Text = CurveNames[5];
            NameCurve6.Text = CurveNames[6];
            NameCurve7.Text = CurveNames[7];
            NameCurve8.Text = CurveNames[8];
            NameCurve9.Text = CurveNames[9];

            //Tool Tips
            toolTip2.SetToolTip(buttonScaling, "Manuelle Skalierung");
            toolTip2.SetToolTip(checkButtonXGrid, "X-Grid");
            toolTip2.SetToolTip(checkButtonYGrid, "Y-Grid");
            toolTip2.SetToolTip(buttonAutoScale, "Automatische Skalierung");
            toolTip2.SetToolTip(checkButtonEditor, "Dateneditor");
            toolTip2.SetToolTip(checkButtonLegend, "Legende ein-/ausblenden");
            toolTip2.SetToolTip(buttonAllClear, "Alle Kurven löschen");
            toolTip2.SetToolTip(buttonLastClear, "Letzte Kurve löschen");
            toolTip2.SetToolTip(checkButtonPenScale, "Doppelte Kurvenstärke");
            toolTip2.SetToolTip(buttonBackColor, "Hintergrundfarbe ändern");
            toolTip2.SetToolTip(checkButtonColorBlack, "Schwarz/Farbe");
            toolTip2.SetToolTip(buttonTitle, "Über-/Unterschrift");
            toolTip2.SetToolTip(buttonPrint, "Drucken");
            toolTip2.SetToolTip(checkButtonZoom, "Zoom");
            toolTip2.SetToolTip(buttonSave, "Datei speichern");
            toolTip2.SetToolTip(buttonLoad, "Datei laden");
            toolTip2.SetToolTip(buttonInfo, "Über Chart2D");

            //ContextMenuStrip
            showKoord.Text = "Koordinaten anzeigen";
            cutGraph.Text = "Kurve abschneiden";

            //ChangeNameForm
            ChangeName = "Name von ";
            // The German rename title wraps the name: "Name von " + name + " andern".
            ChangeName2 = " andern";
            frmname.labelName.Text = "Name eingeben:";      
            frmname.AbbruchButton.Text = "Abbrechen";

            //FormCutDialog
            frmcutdialog.Text = "Kurve abschneiden";
            frmcutdialog.labelCut.Text = "Kurve hier abschneiden?";
            frmcutdialog.AbbruchButton.Text = "Abbrechen";

            //FormScaling
            frmscaling.Text = "Skalierung";
            frmscaling.groupBoxX.Text = "X-Achse";
            frmscaling.groupBoxY.Text = "Y-Achse";
            frmscaling.Abbruchbutton.Text = "Abbrechen";

            //FormTitle
            frmtitle.Text = "Über-/Unterschrift";
            frmtitle.labelTop.Text = "Überschrift:";
            frmtitle.labelBottom.Text = "Unterschrift:";
            frmtitle.AbbruchButton.Text = "Abbrechen";

            //FormPrint
            frmprint.Text = "Formateinstellung";
            frmprint.radioButtonLandscape.Text = "Querformat";
            frmprint.radioButtonPortrait.Text = "Hochformat";
            frmprint.buttonPrint.Text = "Drucken";
            frmprint.buttonAbbruch.Text = "Abbrechen";
        }


        #region Public Methoden

        //Kurve in Böx hinzufügen (X,Y-Wert) 
        public void setPoint(int nr, double x, double y)
        {
            //Auswahl der Kurve im Text-Editor mit Kurven nr (0-9)
            switch (nr)
            {
                //Fall 0
                case 0:
                    // Appends one point to slot nr (0 to 9) and shows that slot in the legend, the
                    // cut menu and the grid; any other nr is ignored. It neither repaints nor
                    // refreshes the grid, so callers follow a batch with startDrawing. Each call
                    // rewrites the legend text and swatch colour from CurveNames and ColorPen, so
                    // a name or colour set before the call, as loadChart does, appears at once.
                    Curve0X.Add(x);                                  
                    Curve0Y.Add(y);
                    // Does not lower the counter. Writing to slot 2 and then slot 0 leaves 2, so
                    // clearLast still starts at slot 2.
                    curveCount = Math.Max(curveCount, 0);
                    NameCurve0.Text = CurveNames[0];
                    ColorCurve0.BackColor = ColorPen0;
                    cutCurve0.Text = CurveNames[0];
                    cutCurve0.ForeColor = ColorPen0;
                    // The legend swatch, the legend label and the cut item start hidden in the
                    // designer and are revealed only here and in realTimeChart.
                    NameCurve0.Visible = true;
                    ColorCurve0.Visible = true;
                    cutCurve0.Visible = true;

                    //einblenden des DataGridView
                    dataGridView1.Columns[0].Visible = true;     //X Curve 0
                    // Slot n owns grid columns 2n for X and 2n + 1 for Y, so slot 0 owns columns 0
                    // and 1. pointsCount is then set to the list length rather than incremented,
                    // so it always matches the X list.
                    dataGridView1.Columns[1].Visible = true;     //Y Curve 0
                    //Anzahl der vorhandenen Punkte der Kurve    
                    pointsCount[0] = Curve0X.Count;

                    break;
                //Fall 1
                case 1:
                    // Slots 1 to 9 repeat the slot-0 steps with their own lists, colour, controls
                    // and column pair.
                    Curve1X.Add(x);
                    Curve1Y.Add(y);
                    curveCount = Math.Max(curveCount, 1);
                    NameCurve1.Text = CurveNames[1];
                    ColorCurve1.BackColor = ColorPen1;
                    cutCurve1.Text = CurveNames[1];
                    cutCurve1.ForeColor = ColorPen1;
                    NameCurve1.Visible = true;
                    ColorCurve1.Visible = true;
                    cutCurve1.Visible = true;

                    // Columns 2 and 3 belong to slot 1, following the 2n and 2n + 1 rule.
                    dataGridView1.Columns[2].Visible = true;    
                    dataGridView1.Columns[3].Visible = true;   
                        
                    pointsCount[1] = Curve1X.Count;
                    break;
                //Fall 2
                case 2:
                    Curve2X.Add(x);
                    Curve2Y.Add(y);
                    curveCount = Math.Max(curveCount, 2);
                    NameCurve2.Text = CurveNames[2];
                    ColorCurve2.BackColor = ColorPen2;
                    cutCurve2.Text = CurveNames[2];
                    cutCurve2.ForeColor = ColorPen2;
                    NameCurve2.Visible = true;
                    ColorCurve2.Visible = true;
                    cutCurve2.Visible = true;

                    dataGridView1.Columns[4].Visible = true;    
                    dataGridView1.Columns[5].Visible = true;  

                    pointsCount[2] = Curve2X.Count;

                    break;
                //Fall 3
                case 3:
                    Curve3X.Add(x);
                    Curve3Y.Add(y);
                    curveCount = Math.Max(curveCount, 3);
                    NameCurve3.Text = CurveNames[3];
                    ColorCurve3.BackColor = ColorPen3;
                    cutCurve3.Text = CurveNames[3];
                    cutCurve3.ForeColor = ColorPen3;
                    NameCurve3.Visible = true;
                    ColorCurve3.Visible = true;
                    cutCurve3.Visible = true;

                    dataGridView1.Columns[6].Visible = true;   
                    dataGridView1.Columns[7].Visible = true;     

                    pointsCount[3] = Curve3X.Count;
                    break;
                //Fall 4
                case 4:
                    Curve4X.Add(x);
                    Curve4Y.Add(y);
                    curveCount = Math.Max(curveCount, 4);
                    NameCurve4.Text = CurveNames[4];
                    ColorCurve4.BackColor = ColorPen4;
                    cutCurve4.Text = CurveNames[4];
                    cutCurve4.ForeColor = ColorPen4;
                    NameCurve4.Visible = true;
                    ColorCurve4.Visible = true;
                    cutCurve4.Visible = true;

                    dataGridView1.Columns[8].Visible = true;     
                    dataGridView1.Columns[9].Visible = true;

                    pointsCount[4] = Curve4X.Count;
                    break;

                //Fall 5
                case 5:
                    Curve5X.Add(x);
                    Curve5Y.Add(y);
                    curveCount = Math.Max(curveCount, 5);
                    NameCurve5.Text = CurveNames[5];
                    ColorCurve5.BackColor = ColorPen5;
                    cutCurve5.Text = CurveNames[5];
                    cutCurve5.ForeColor = ColorPen5;
                    NameCurve5.Visible = true;
                    ColorCurve5.Visible = true;
                    cutCurve5.Visible = true;

                    dataGridView1.Columns[10].Visible = true;  
                    dataGridView1.Columns[11].Visible = true; 

                    pointsCount[5] = Curve5X.Count;
                    break;

                //Fall 6
                case 6:
                    Curve6X.Add(x);
                    Curve6Y.Add(y);
                    curveCount = Math.Max(curveCount, 6);
                    NameCurve6.Text = CurveNames[6];
                    ColorCurve6.BackColor = ColorPen6;
                    cutCurve6.Text = CurveNames[6];
                    cutCurve6.ForeColor = ColorPen6;
                    NameCurve6.Visible = true;
                    ColorCurve6.Visible = true;
                    cutCurve6.Visible = true;


                    dataGridView1.Columns[12].Visible = true;     
                    dataGridView1.Columns[13].Visible = true; 

                    pointsCount[6] = Curve6X.Count;
                    break;

                //Fall 7
                case 7:
                    Curve7X.Add(x);
                    Curve7Y.Add(y);
                    curveCount = Math.Max(curveCount, 7);
                    NameCurve7.Text = CurveNames[7];
                    ColorCurve7.BackColor = ColorPen7;
                    cutCurve7.Text = CurveNames[7];
                    cutCurve7.ForeColor = ColorPen7;
                    NameCurve7.Visible = true;
                    ColorCurve7.Visible = true;
                    cutCurve7.Visible = true;

                    dataGridView1.Columns[14].Visible = true;     
                    dataGridView1.Columns[15].Visible = true;     
                                                            
                    pointsCount[7] = Curve7X.Count;
                    break;

                //Fall 8
                case 8:
                    Curve8X.Add(x);
                    Curve8Y.Add(y);
                    curveCount = Math.Max(curveCount, 8);
                    NameCurve8.Text = CurveNames[8];
                    ColorCurve8.BackColor = ColorPen8;
                    cutCurve8.Text = CurveNames[8];
                    cutCurve8.ForeColor = ColorPen8;
                    NameCurve8.Visible = true;
                    ColorCurve8.Visible = true;
                    cutCurve8.Visible = true;

                    dataGridView1.Columns[16].Visible = true;     
                    dataGridView1.Columns[17].Visible = true;     

                    pointsCount[8] = Curve8X.Count;
                    break;
                //Fall 9
                case 9:
                    Curve9X.Add(x);
                    Curve9Y.Add(y);
                    curveCount = Math.Max(curveCount, 9);
                    NameCurve9.Text = CurveNames[9];
                    ColorCurve9.BackColor = ColorPen9;
                    cutCurve9.Text = CurveNames[9];
                    cutCurve9.ForeColor = ColorPen9;
                    NameCurve9.Visible = true;
                    ColorCurve9.Visible = true;
                    cutCurve9.Visible = true;

                    dataGridView1.Columns[18].Visible = true;    
                    dataGridView1.Columns[19].Visible = true;     

                    pointsCount[9] = Curve9X.Count;
                    break;
            }
        }

        //Zeichen der aktuellen Kurven im Kurvenboard
        public void startDrawing()
        {
            // Repaints the curves and rebuilds the grid from all lists; call it once after a batch
            // of setPoint calls. Only GraphPBox is invalidated, so the axis range stays as it is;
            // call autoScaling or set the axis properties to fit new data.
            GraphPBox.Invalidate();
            // setEData clears and refills every row, so its cost grows with the total number of
            // stored points.
            setEData();
        }

        //ZeichnenChart in Echtzeit
        public void realTimeChart(int nr, double x, double y)
        {
            // Does the same as setPoint for slot nr, then rebuilds the grid and requests a repaint
            // after every single point, so the plot grows as values arrive. Because setEData
            // refills all rows each time, the work per call grows with the number of points
            // already stored.
            switch (nr)
            {
                //Fall 0
                case 0:
                    Curve0X.Add(x);
                    Curve0Y.Add(y);
                    curveCount = Math.Max(curveCount, 0);
                    NameCurve0.Text = CurveNames[0];
                    ColorCurve0.BackColor = ColorPen0;
                    cutCurve0.Text = CurveNames[0];
                    cutCurve0.ForeColor = ColorPen0;
                    NameCurve0.Visible = true;
                    ColorCurve0.Visible = true;
                    cutCurve0.Visible = true;

                    //einblenden des DataGridView
                    dataGridView1.Columns[0].Visible = true;     //X Curve 0
                    dataGridView1.Columns[1].Visible = true;     //Y Curve 0
                    //Anzahl der vorhandenen Punkte der Kurve    
                    pointsCount[0] = Curve0X.Count;

                    break;
                //Fall 1
                case 1:
                    Curve1X.Add(x);
                    Curve1Y.Add(y);
                    curveCount = Math.Max(curveCount, 1);
                    NameCurve1.Text = CurveNames[1];
                    ColorCurve1.BackColor = ColorPen1;
                    cutCurve1.Text = CurveNames[1];
                    cutCurve1.ForeColor = ColorPen1;
                    NameCurve1.Visible = true;
                    ColorCurve1.Visible = true;
                    cutCurve1.Visible = true;

                    dataGridView1.Columns[2].Visible = true;    
                    dataGridView1.Columns[3].Visible = true;

                    pointsCount[1] = Curve1X.Count;
                    break;
                //Fall 2
                case 2:
                    Curve2X.Add(x);
                    Curve2Y.Add(y);
                    curveCount = Math.Max(curveCount, 2);
                    NameCurve2.Text = CurveNames[2];
                    ColorCurve2.BackColor = ColorPen2;
                    cutCurve2.Text = CurveNames[2];
                    cutCurve2.ForeColor = ColorPen2;
                    NameCurve2.Visible = true;
                    ColorCurve2.Visible = true;
                    cutCurve2.Visible = true;

                    dataGridView1.Columns[4].Visible = true;   
                    dataGridView1.Columns[5].Visible = true;

                    pointsCount[2] = Curve2X.Count;

                    break;
                //Fall 3
                case 3:
                    Curve3X.Add(x);
                    Curve3Y.Add(y);
                    curveCount = Math.Max(curveCount, 3);
                    NameCurve3.Text = CurveNames[3];
                    ColorCurve3.BackColor = ColorPen3;
                    cutCurve3.Text = CurveNames[3];
                    cutCurve3.ForeColor = ColorPen3;
                    NameCurve3.Visible = true;
                    ColorCurve3.Visible = true;
                    cutCurve3.Visible = true;

                    dataGridView1.Columns[6].Visible = true;   
                    dataGridView1.Columns[7].Visible = true;

                    pointsCount[3] = Curve3X.Count;
                    break;
                //Fall 4
                case 4:
                    Curve4X.Add(x);
                    Curve4Y.Add(y);
                    curveCount = Math.Max(curveCount, 4);
                    NameCurve4.Text = CurveNames[4];
                    ColorCurve4.BackColor = ColorPen4;
                    cutCurve4.Text = CurveNames[4];
                    cutCurve4.ForeColor = ColorPen4;
                    NameCurve4.Visible = true;
                    ColorCurve4.Visible = true;
                    cutCurve4.Visible = true;

                    dataGridView1.Columns[8].Visible = true;     
                    dataGridView1.Columns[9].Visible = true;

                    pointsCount[4] = Curve4X.Count;
                    break;

                //Fall 5
                case 5:
                    Curve5X.Add(x);
                    Curve5Y.Add(y);
                    curveCount = Math.Max(curveCount, 5);
                    NameCurve5.Text = CurveNames[5];
                    ColorCurve5.BackColor = ColorPen5;
                    cutCurve5.Text = CurveNames[5];
                    cutCurve5.ForeColor = ColorPen5;
                    NameCurve5.Visible = true;
                    ColorCurve5.Visible = true;
                    cutCurve5.Visible = true;

                    dataGridView1.Columns[10].Visible = true;  
                    dataGridView1.Columns[11].Visible = true; 

                    pointsCount[5] = Curve5X.Count;
                    break;

                //Fall 6
                case 6:
                    Curve6X.Add(x);
                    Curve6Y.Add(y);
                    curveCount = Math.Max(curveCount, 6);
                    NameCurve6.Text = CurveNames[6];
                    ColorCurve6.BackColor = ColorPen6;
                    cutCurve6.Text = CurveNames[6];
                    cutCurve6.ForeColor = ColorPen6;
                    NameCurve6.Visible = true;
                    ColorCurve6.Visible = true;
                    cutCurve6.Visible = true;

                    dataGridView1.Columns[12].Visible = true;   
                    dataGridView1.Columns[13].Visible = true; 

                    pointsCount[6] = Curve6X.Count;
                    break;

                //Fall 7
                case 7:
                    Curve7X.Add(x);
                    Curve7Y.Add(y);
                    curveCount = Math.Max(curveCount, 7);
                    NameCurve7.Text = CurveNames[7];
                    ColorCurve7.BackColor = ColorPen7;
                    cutCurve7.Text = CurveNames[7];
                    cutCurve7.ForeColor = ColorPen7;
                    NameCurve7.Visible = true;
                    ColorCurve7.Visible = true;
                    cutCurve7.Visible = true;

                    dataGridView1.Columns[14].Visible = true;     
                    dataGridView1.Columns[15].Visible = true;

                    pointsCount[7] = Curve7X.Count;
                    break;

                //Fall 8
                case 8:
                    Curve8X.Add(x);
                    Curve8Y.Add(y);
                    curveCount = Math.Max(curveCount, 8);
                    NameCurve8.Text = CurveNames[8];
                    ColorCurve8.BackColor = ColorPen8;
                    cutCurve8.Text = CurveNames[8];
                    cutCurve8.ForeColor = ColorPen8;
                    NameCurve8.Visible = true;
                    ColorCurve8.Visible = true;
                    cutCurve8.Visible = true;
 
                    dataGridView1.Columns[16].Visible = true;     
                    dataGridView1.Columns[17].Visible = true;

                    pointsCount[8] = Curve8X.Count;
                    break;
                //Fall 9
                case 9:
                    Curve9X.Add(x);
                    Curve9Y.Add(y);
                    curveCount = Math.Max(curveCount, 9);
                    NameCurve9.Text = CurveNames[9];
                    ColorCurve9.BackColor = ColorPen9;
                    cutCurve9.Text = CurveNames[9];
                    cutCurve9.ForeColor = ColorPen9;
                    NameCurve9.Visible = true;
                    ColorCurve9.Visible = true;
                    cutCurve9.Visible = true;

                    dataGridView1.Columns[18].Visible = true;  
                    dataGridView1.Columns[19].Visible = true;

                    pointsCount[9] = Curve9X.Count;
                    break;
            }
            // The grid is rebuilt even for an nr outside 0 to 9, where nothing was added.
            setEData();
            GraphPBox.Invalidate();

        }

        //Kurvenwerte ausgeben
        public double[,] getPoints(int nr)
        {
            // Returns a new n-by-2 array of the slot's points, X in column 0 and Y in column 1,
            // where n is the X list's count. The array is filled by copying doubles, so later
            // changes to the curve do not affect it. A slot holding (1, 2) and (3, 4) gives {{1,
            // 2}, {3, 4}}; an nr outside 0 to 9 gives an empty 0-by-0 array.
            double[,] result;
            switch (nr)
            {
                case 0:
                    result = new double[Curve0X.Count, 2];
                    for (int i = 0; i < Curve0X.Count; i++)
                    {
                        result[i, 0] = Curve0X[i];
                        result[i, 1] = Curve0Y[i];
                    }
                    break;
                case 1:
                    result = new double[Curve1X.Count, 2];
                    for (int i = 0; i < Curve1X.Count; i++)
                    {
                        result[i, 0] = Curve1X[i];
                        result[i, 1] = Curve1Y[i];
                    }
                    break;
                case 2:
                    result = new double[Curve2X.Count, 2];
                    for (int i = 0; i < Curve2X.Count; i++)
                    {
                        result[i, 0] = Curve2X[i];
                        result[i, 1] = Curve2Y[i];
                    }
                    break;
                case 3:
                    result = new double[Curve3X.Count, 2];
                    for (int i = 0; i < Curve3X.Count; i++)
                    {
                        result[i, 0] = Curve3X[i];
                        result[i, 1] = Curve3Y[i];
                    }
                    break;
                case 4:
                    result = new double[Curve4X.Count, 2];
                    for (int i = 0; i < Curve4X.Count; i++)
                    {
                        result[i, 0] = Curve4X[i];
                        result[i, 1] = Curve4Y[i];
                    }
                    break;
                case 5:
                    result = new double[Curve5X.Count, 2];
                    for (int i = 0; i < Curve5X.Count; i++)
                    {
                        result[i, 0] = Curve5X[i];
                        result[i, 1] = Curve5Y[i];
                    }
                    break;
                case 6:
                    result = new double[Curve6X.Count, 2];
                    for (int i = 0; i < Curve6X.Count; i++)
                    {
                        result[i, 0] = Curve6X[i];
                        result[i, 1] = Curve6Y[i];
                    }
                    break;
                case 7:
                    result = new double[Curve7X.Count, 2];
                    for (int i = 0; i < Curve7X.Count; i++)
                    {
                        result[i, 0] = Curve7X[i];
                        result[i, 1] = Curve7Y[i];
                    }
                    break;
                case 8:
                    result = new double[Curve8X.Count, 2];
                    for (int i = 0; i < Curve8X.Count; i++)
                    {
                        result[i, 0] = Curve8X[i];
                        result[i, 1] = Curve8Y[i];
                    }
                    break;
                case 9:
                    result = new double[Curve9X.Count, 2];
                    for (int i = 0; i < Curve9X.Count; i++)
                    {
                        result[i, 0] = Curve9X[i];
                        result[i, 1] = Curve9Y[i];
                    }
                    break;
                default:
                    result = new double[0, 0];
                    break;
            }
            return result;
        }

        //Kurvenpunkt an Index-position ausgeben
        public double[] getPoint(int nr, int position)
        {
            // Returns {x, y} of the point at position in slot nr, or an empty array for an nr
            // outside 0 to 9. The position is used as given as the index into both lists.
            double[] result;
            switch (nr)
            {
                case 0:
                    result = new double[2];
                    result[0] = Curve0X[position];
                    result[1] = Curve0Y[position];
                    break;
                case 1:
                    result = new double[2];
                    result[0] = Curve1X[position];
                    result[1] = Curve1Y[position];
                    break;
                case 2:
                    result = new double[2];
                    result[0] = Curve2X[position];
                    result[1] = Curve2Y[position];
                    break;
                case 3:
                    result = new double[2];
                    result[0] = Curve3X[position];
                    result[1] = Curve3Y[position];
                    break;
                case 4:
                    result = new double[2];
                    result[0] = Curve4X[position];
                    result[1] = Curve4Y[position];
                    break;
                case 5:
                    result = new double[2];
                    result[0] = Curve5X[position];
                    result[1] = Curve5Y[position];
                    break;
                case 6:
                    result = new double[2];
                    result[0] = Curve6X[position];
                    result[1] = Curve6Y[position];
                    break;
                case 7:
                    result = new double[2];
                    result[0] = Curve7X[position];
                    result[1] = Curve7Y[position];
                    break;
                case 8:
                    result = new double[2];
                    result[0] = Curve8X[position];
                    result[1] = Curve8Y[position];
                    break;
                case 9:
                    result = new double[2];
                    result[0] = Curve9X[position];
                    result[1] = Curve9Y[position];
                    break;
                default:
                    result = new double[0];
                    break;
            }
            return result;
        }

        //Alle Kurven löschen
        public void clearAll()
        {
            //Kurvendaten löschen
            curveCount = -1;

            // Calls ClearList on every slot's X and Y lists; with curveCount set to -1 above, no
            // slot counts as written any more. The axis range, titles, background colour and grid
            // flags are left as they are.
            Curve0X.ClearList();
            Curve0Y.ClearList();

            Curve1X.ClearList();
            Curve1Y.ClearList();

            Curve2X.ClearList();
            Curve2Y.ClearList();

            Curve3X.ClearList();
            Curve3Y.ClearList();

            Curve4X.ClearList();
            Curve4Y.ClearList();

            Curve5X.ClearList();
            Curve5Y.ClearList();

            Curve6X.ClearList();
            Curve6Y.ClearList();

            Curve7X.ClearList();
            Curve7Y.ClearList();

            Curve8X.ClearList();
            Curve8Y.ClearList();

            Curve9X.ClearList();
            Curve9Y.ClearList();
            
            //Stiftfarben auf Defaultwerte setzen
            ColorPen0 = Color.Blue;
            // Every slot gets its default colour back; these values must match the field
            // initialisers.
            ColorPen1 = Color.Red;
            ColorPen2 = Color.Green;
            ColorPen3 = Color.Cyan;
            ColorPen4 = Color.Orange;
            ColorPen5 = Color.LightGreen;
            ColorPen6 = Color.Purple;
            ColorPen7 = Color.Pink;
            ColorPen8 = Color.Brown;
            ColorPen9 = Color.Yellow;

            //Kurvennamen auf Default
            CurveNames[0] = "Curve 1";
            // Names return to the English defaults whatever Germanlanguage says. setPoint copies
            // them to the legend and the menu when a slot is used again.
            CurveNames[1] = "Curve 2";
            CurveNames[2] = "Curve 3";
            CurveNames[3] = "Curve 4";
            CurveNames[4] = "Curve 5";
            CurveNames[5] = "Curve 6";
            CurveNames[6] = "Curve 7";
            CurveNames[7] = "Curve 8";
            CurveNames[8] = "Curve 9";
            CurveNames[9] = "Curve 10";

            //Namen ausblenden
            NameCurve0.Visible = false;
            // All legend entries and cut items are hidden again; setPoint reveals them one slot at
            // a time.
            ColorCurve0.Visible = false;
            cutCurve0.Visible = false;

            NameCurve1.Visible = false;
            ColorCurve1.Visible = false;  
            cutCurve1.Visible = false;

            NameCurve2.Visible = false;
            ColorCurve2.Visible = false;
            cutCurve2.Visible = false;

            NameCurve3.Visible = false;
            ColorCurve3.Visible = false;
            cutCurve3.Visible = false;

            NameCurve4.Visible = false;
            ColorCurve4.Visible = false;
            cutCurve4.Visible = false;

            NameCurve5.Visible = false;
            ColorCurve5.Visible = false;
            cutCurve5.Visible = false;

            NameCurve6.Visible = false;
            ColorCurve6.Visible = false;
            cutCurve6.Visible = false;

            NameCurve7.Visible = false;
            ColorCurve7.Visible = false;
            cutCurve7.Visible = false;

            NameCurve8.Visible = false;
            ColorCurve8.Visible = false;
            cutCurve8.Visible = false;

            NameCurve9.Visible = false;
            ColorCurve9.Visible = false;
            cutCurve9.Visible = false;

            //Editor:
            dataGridView1.Rows.Clear();                 //Zeilen löschen
            
            // The grid loses all its rows and all 20 columns are hidden, the same state
            // dataGridViewIni leaves.
            for (int i = 0; i <= 19; i++)                //Spalten ausblenden
                dataGridView1.Columns[i].Visible = false;
            
            // Point counts go back to zero to match the cleared lists.
            for (int i = 0; i <= 9; i++)                 //Counter rücksetzen
                pointsCount[i] = 0;

            // Only GraphPBox is repainted, since the axes keep their range.
            GraphPBox.Invalidate();                     //Grafikausgabe löschen
        }

        //Letzte Kurve löschen
        public void clearLast()
        {
            // Clears the slot whose index equals curveCount and lowers curveCount by one. The slot
            // is chosen by index, not by content: after points went only to slots 0 and 2,
            // curveCount is 2, so the first call clears slot 2 and the second clears slot 1, which
            // was already empty, before slot 0 is reached. With curveCount at -1 no case matches
            // and only the refresh at the end runs.
            switch (curveCount)
            {
                case 0:
                    // The slot's lists are cleared, and its default colour and English default
                    // name restored, matching what clearAll does for every slot.
                    Curve0X.ClearList();
                    Curve0Y.ClearList();

                    //Stiftfarbe auf Defaultwerte setzen
                    ColorPen0 = Color.Blue;
                    //Kurvennamen auf Default
                    CurveNames[0] = "Curve 1";
                    //Namen ausblenden
                    NameCurve0.Visible = false;
                    ColorCurve0.Visible = false;
                    cutCurve0.Visible = false;

                    //Editor dataGridView1:
                    dataGridView1.Columns[0].Visible = false;
                    dataGridView1.Columns[1].Visible = false;
                
                    // The decrement sits inside each case, so curveCount never drops below -1.
                    curveCount--;
                    pointsCount[0] = 0;
                    break;
                  
                case 1:
                    Curve1X.ClearList();
                    Curve1Y.ClearList();
                    
                    ColorPen1 = Color.Red;
                  
                    CurveNames[1] = "Curve 2";
                   
                    NameCurve1.Visible = false;
                    ColorCurve1.Visible = false;
                    cutCurve1.Visible = false;
             
                    dataGridView1.Columns[2].Visible = false;
                    dataGridView1.Columns[3].Visible = false;
                 
                    curveCount--;
                    pointsCount[1] = 0;
                    break;
                   
                case 2:
                    Curve2X.ClearList();
                    Curve2Y.ClearList();
                   
                    //Stiftfarben auf Defaultwerte setzen
                    ColorPen2 = Color.Green;
                    //Kurvennamen auf Default
                    CurveNames[2] = "Curve 3";
                    //Namen ausblenden
                    NameCurve2.Visible = false;
                    ColorCurve2.Visible = false;
                    cutCurve2.Visible = false;

                    //Editor:
                    dataGridView1.Columns[4].Visible = false;
                    dataGridView1.Columns[5].Visible = false;

                    curveCount--;
                    pointsCount[2] = 0;
                    break;
                   
                case 3:
                    Curve3X.ClearList();
                    Curve3Y.ClearList();
                    
                    ColorPen3 = Color.Cyan;
                  
                    CurveNames[3] = "Curve 4";
                 
                    NameCurve3.Visible = false;
                    ColorCurve3.Visible = false;
                    cutCurve3.Visible = false;

                    dataGridView1.Columns[6].Visible = false;
                    dataGridView1.Columns[7].Visible = false;

                    curveCount--;
                    pointsCount[3] = 0;
                    break;
                   
                case 4:
                    Curve4X.ClearList();
                    Curve4Y.ClearList();
                    
                    ColorPen4 = Color.Orange;
                   
                    CurveNames[4] = "Curve 5";
                    
                    NameCurve4.Visible = false;
                    ColorCurve4.Visible = false;
                    cutCurve4.Visible = false;

                    dataGridView1.Columns[8].Visible = false;
                    dataGridView1.Columns[9].Visible = false;

                    curveCount--;
                    pointsCount[4] = 0;
                    break;
                   
                case 5:
                    Curve5X.ClearList();
                    Curve5Y.ClearList();
                   
                    ColorPen5 = Color.LightGreen;
                  
                    CurveNames[5] = "Curve 6";
                   
                    NameCurve5.Visible = false;
                    ColorCurve5.Visible = false;
                    cutCurve5.Visible = false;

                    dataGridView1.Columns[10].Visible = false;
                    dataGridView1.Columns[11].Visible = false;

                    curveCount--;
                    pointsCount[5] = 0;
                    break;
                   
                case 6:
                    Curve6X.ClearList();
                    Curve6Y.ClearList();
                    
                    ColorPen6 = Color.Purple;
                    
                    CurveNames[6] = "Curve 7";
                    
                    NameCurve6.Visible = false;
                    ColorCurve6.Visible = false;
                    cutCurve6.Visible = false;

                    dataGridView1.Columns[12].Visible = false;
                    dataGridView1.Columns[13].Visible = false;

                    curveCount--;
                    pointsCount[6] = 0;
                    break;
                   
                case 7:
                    Curve7X.ClearList();
                    Curve7Y.ClearList();
                   
                    ColorPen7 = Color.Pink;
                    
                    CurveNames[7] = "Curve 8";
                    
                    NameCurve7.Visible = false;
                    ColorCurve7.Visible = false;
                    cutCurve7.Visible = false;

                    dataGridView1.Columns[14].Visible = false;
                    dataGridView1.Columns[15].Visible = false;

                    curveCount--;
                    pointsCount[7] = 0;
                    break;
                    
                case 8:
                    Curve8X.ClearList();
                    Curve8Y.ClearList();
                    
                    ColorPen8 = Color.Brown;
                   
                    CurveNames[8] = "Curve 9";
                    
                    NameCurve8.Visible = false;
                    ColorCurve8.Visible = false;
                    cutCurve8.Visible = false;

                    dataGridView1.Columns[16].Visible = false;
                    dataGridView1.Columns[17].Visible = false;

                    curveCount--;
                    pointsCount[8] = 0;
                    break;
                   
                case 9:
                    Curve9X.ClearList();
                    Curve9Y.ClearList();
                    
                    ColorPen9 = Color.Yellow;
                    
                    CurveNames[9] = "Curve 10";
                    
                    NameCurve9.Visible = false;
                    ColorCurve9.Visible = false;
                    cutCurve9.Visible = false;

                    dataGridView1.Columns[18].Visible = false;
                    dataGridView1.Columns[19].Visible = false;

                    curveCount--;
                    pointsCount[9] = 0;
                    break;
            }
            
            // The grid is rebuilt, not just column-hidden, so the cleared slot's old values leave
            // the cells and the row count shrinks to the longest remaining curve.
            setEData();
            GraphPBox.Invalidate();
        }

        //Update der Namen
        public void updateNames()
        {
            // Copies CurveNames to the legend labels and cut menu items after outside code changed
            // the public array. Grid column names follow at the next setEData; visibility is not
            // touched.
            NameCurve0.Text = CurveNames[0];
            cutCurve0.Text = CurveNames[0];
            NameCurve1.Text = CurveNames[1];
            cutCurve1.Text = CurveNames[1];
            NameCurve2.Text = CurveNames[2];
            cutCurve2.Text = CurveNames[2];
            NameCurve3.Text = CurveNames[3];
            cutCurve3.Text = CurveNames[3];
            NameCurve4.Text = CurveNames[4];
            cutCurve4.Text = CurveNames[4];
            NameCurve5.Text = CurveNames[5];
            cutCurve5.Text = CurveNames[5];
            NameCurve6.Text = CurveNames[6];
            cutCurve6.Text = CurveNames[6];
            NameCurve7.Text = CurveNames[7];
            cutCurve7.Text = CurveNames[7];
            NameCurve8.Text = CurveNames[8];
            cutCurve8.Text = CurveNames[8];
            NameCurve9.Text = CurveNames[9];
            cutCurve9.Text = CurveNames[9];
        }
        #endregion Public Methoden

        #region Initialisierung DataGridView

        //dataGridView Initialisierung
        private void dataGridViewIni()
        {
            // Creates 20 plain text columns, one X and one Y column per slot, in slot order.
            dataGridView1.ColumnCount = 20;                                   //Bereite des DataGridView
            dataGridView1.SelectionMode = DataGridViewSelectionMode.CellSelect;
            dataGridView1.MultiSelect = false;
            dataGridView1.DefaultCellStyle.SelectionBackColor = Color.LightSkyBlue;
            dataGridView1.AllowUserToOrderColumns = false;
            dataGridView1.AllowUserToResizeRows = false;

            // in jeder 2. Zelle ist schreiben nicht möglich
            for (int i = 0; i <= 18; i += 2)
            {
                // Even columns hold X values; they are read-only and grey, so only Y values can be
                // edited, which matches RowValidated writing back odd columns only.
                dataGridView1.Columns[i].ReadOnly = true;
                dataGridView1.Columns[i].DefaultCellStyle.BackColor = Color.LightGray;
            }
            for (int i = 0; i <= 19; i++)
            {
                // Sorting is off because RowValidated treats row i as point i of every curve, and
                // a sorted grid would break that mapping. All columns start hidden until setPoint
                // shows a slot's pair.
                dataGridView1.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;    //keine Sortierung möglich
                dataGridView1.Columns[i].Visible = false;                                      //alle Zellen ausblenden
            }
        }
        #endregion Initialisierung DataGridView

        #region Methoden DataGridView

        //dataGridView: Inhalt der Kurven-Listen ausgeben
        private void setEData()
        {
            //Namen anschreiben
            dataGridView1.Columns[0].Name = CurveNames[0] + ": X";
            // Column names are rebuilt from CurveNames on every call, so a renamed or reloaded
            // curve shows its name here.
            dataGridView1.Columns[1].Name = CurveNames[0] + ": Y";
            dataGridView1.Columns[2].Name = CurveNames[1] + ": X";
            dataGridView1.Columns[3].Name = CurveNames[1] + ": Y";
            dataGridView1.Columns[4].Name = CurveNames[2] + ": X";
            dataGridView1.Columns[5].Name = CurveNames[2] + ": Y";
            dataGridView1.Columns[6].Name = CurveNames[3] + ": X";
            dataGridView1.Columns[7].Name = CurveNames[3] + ": Y";
            dataGridView1.Columns[8].Name = CurveNames[4] + ": X";
            dataGridView1.Columns[9].Name = CurveNames[4] + ": Y";
            dataGridView1.Columns[10].Name = CurveNames[5] + ": X";
            dataGridView1.Columns[11].Name = CurveNames[5] + ": Y";
            dataGridView1.Columns[12].Name = CurveNames[6] + ": X";
            dataGridView1.Columns[13].Name = CurveNames[6] + ": Y";
            dataGridView1.Columns[14].Name = CurveNames[7] + ": X";
            dataGridView1.Columns[15].Name = CurveNames[7] + ": Y";
            dataGridView1.Columns[16].Name = CurveNames[8] + ": X";
            dataGridView1.Columns[17].Name = CurveNames[8] + ": Y";
            dataGridView1.Columns[18].Name = CurveNames[9] + ": X";
            dataGridView1.Columns[19].Name = CurveNames[9] + ": Y";

            // All rows are dropped and recreated from the lists, so after this call the grid
            // reflects the lists exactly.
            dataGridView1.Rows.Clear();
            // rowCount starts at slot 0's length because the loop below adds exactly one row per
            // slot-0 point.
            rowCount = Curve0X.Count;      //Anzahl Reihen

            for (int i = 0; i <= Curve0X.Count - 1; i++)
            {
                dataGridView1.Rows.Add();
                // Row headers are 1-based point numbers: grid row i shows point index i labelled i
                // + 1.
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                // "g6" shows at most six significant digits. A Y cell is written back only when its
                // text differs from this display text, so an unedited value keeps its precision.
                dataGridView1[0, i].Value = Curve0X[i].ToString("g6");
                dataGridView1[1, i].Value = Curve0Y[i].ToString("g6");
            }
            // Rows are added only when this slot is longer than every slot before it. Slot 0 with
            // 3 points and slot 1 with 5 gives 3 rows from the first loop, then 2 more here, and
            // rowCount becomes 5. A shorter slot leaves its cells below its last point empty.
            if (rowCount < Curve1X.Count)
            {
                dataGridView1.Rows.Add(Curve1X.Count - rowCount);
                rowCount = Curve1X.Count;
            }
            // Row headers are rewritten for the rows this slot covers, and its values go into its
            // own column pair, 2 and 3 here.
            for (int i = 0; i <= Curve1X.Count - 1; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                dataGridView1[2, i].Value = Curve1X[i].ToString("g6");
                dataGridView1[3, i].Value = Curve1Y[i].ToString("g6");
            }
            if (rowCount < Curve2X.Count)
            {
                dataGridView1.Rows.Add(Curve2X.Count - rowCount);
                rowCount = Curve2X.Count;
            }
            for (int i = 0; i <= Curve2X.Count - 1; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                dataGridView1[4, i].Value = Curve2X[i].ToString("g6");
                dataGridView1[5, i].Value = Curve2Y[i].ToString("g6");
            }
            if (rowCount < Curve3X.Count)
            {
                dataGridView1.Rows.Add(Curve3X.Count - rowCount);
                rowCount = Curve3X.Count;
            }
            for (int i = 0; i <= Curve3X.Count - 1; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                dataGridView1[6, i].Value = Curve3X[i].ToString("g6");
                dataGridView1[7, i].Value = Curve3Y[i].ToString("g6");
            }
            if (rowCount < Curve4X.Count)
            {
                dataGridView1.Rows.Add(Curve4X.Count - rowCount);
                rowCount = Curve4X.Count;
            }
            for (int i = 0; i <= Curve4X.Count - 1; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                dataGridView1[8, i].Value = Curve4X[i].ToString("g6");
                dataGridView1[9, i].Value = Curve4Y[i].ToString("g6");
            }
            if (rowCount < Curve5X.Count)
            {
                dataGridView1.Rows.Add(Curve5X.Count - rowCount);
                rowCount = Curve5X.Count;
            }
            for (int i = 0; i <= Curve5X.Count - 1; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                dataGridView1[10, i].Value = Curve5X[i].ToString("g6");
                dataGridView1[11, i].Value = Curve5Y[i].ToString("g6");
            }
            if (rowCount < Curve6X.Count)
            {
                dataGridView1.Rows.Add(Curve6X.Count - rowCount);
                rowCount = Curve6X.Count;
            }
            for (int i = 0; i <= Curve6X.Count - 1; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                dataGridView1[12, i].Value = Curve6X[i].ToString("g6");
                dataGridView1[13, i].Value = Curve6Y[i].ToString("g6");
            }
            if (rowCount < Curve7X.Count)
            {
                dataGridView1.Rows.Add(Curve7X.Count - rowCount);
                rowCount = Curve7X.Count;
            }
            for (int i = 0; i <= Curve7X.Count - 1; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                dataGridView1[14, i].Value = Curve7X[i].ToString("g6");
                dataGridView1[15, i].Value = Curve7Y[i].ToString("g6");
            }
            if (rowCount < Curve8X.Count)
            {
                dataGridView1.Rows.Add(Curve8X.Count - rowCount);
                rowCount = Curve8X.Count;
            }
            for (int i = 0; i <= Curve8X.Count - 1; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                dataGridView1[16, i].Value = Curve8X[i].ToString("g6");
                dataGridView1[17, i].Value = Curve8Y[i].ToString("g6");
            }
            // The same extend-then-fill step runs for every remaining slot, so the final row count
            // equals the length of the longest curve.
            if (rowCount < Curve9X.Count)
            {
                dataGridView1.Rows.Add(Curve9X.Count - rowCount);
                rowCount = Curve9X.Count;
            }
            for (int i = 0; i <= Curve9X.Count - 1; i++)
            {
                dataGridView1.Rows[i].HeaderCell.Value = (i + 1).ToString();

                dataGridView1[18, i].Value = Curve9X[i].ToString("g6");
                dataGridView1[19, i].Value = Curve9Y[i].ToString("g6");
            }
        }

        //dataGridView: Verändern des Zellinhaltes der y-Spalten
        private void dataGridView1_RowValidated(object sender, DataGridViewCellEventArgs e)
        {
            //Wenn an den y-Spalten etwas geändert wird, replace-Methode auslösen
            // Only the odd (Y) columns are written back; the X columns are read-only. The RowIndex
            // guard skips rows past this curve's end, which exist only because another curve is
            // longer.
            if (e.ColumnIndex == 1 && e.RowIndex < Curve0Y.Count)
            {
                // The row index is used directly as the list index, which holds because sorting is
                // disabled and row i always shows point i.
                replaceFromCell(Curve0Y, e.RowIndex, e.ColumnIndex);
            }
            if (e.ColumnIndex == 3 && e.RowIndex < Curve1Y.Count)
            {
                replaceFromCell(Curve1Y, e.RowIndex, e.ColumnIndex);
            }
            if (e.ColumnIndex == 5 && e.RowIndex < Curve2Y.Count)
            {
                replaceFromCell(Curve2Y, e.RowIndex, e.ColumnIndex);
            }
            if (e.ColumnIndex == 7 && e.RowIndex < Curve3Y.Count)
            {
                replaceFromCell(Curve3Y, e.RowIndex, e.ColumnIndex);
            }
            if (e.ColumnIndex == 9 && e.RowIndex < Curve4Y.Count)
            {
                replaceFromCell(Curve4Y, e.RowIndex, e.ColumnIndex);
            }
            if (e.ColumnIndex == 11 && e.RowIndex < Curve5Y.Count)
            {
                replaceFromCell(Curve5Y, e.RowIndex, e.ColumnIndex);
            }
            if (e.ColumnIndex == 13 && e.RowIndex < Curve6Y.Count)
            {
                replaceFromCell(Curve6Y, e.RowIndex, e.ColumnIndex);
            }
            if (e.ColumnIndex == 15 && e.RowIndex < Curve7Y.Count)
            {
                replaceFromCell(Curve7Y, e.RowIndex, e.ColumnIndex);
            }
            if (e.ColumnIndex == 17 && e.RowIndex < Curve8Y.Count)
            {
                replaceFromCell(Curve8Y, e.RowIndex, e.ColumnIndex);
            }
            if (e.ColumnIndex == 19 && e.RowIndex < Curve9Y.Count)
            {
                replaceFromCell(Curve9Y, e.RowIndex, e.ColumnIndex);
            }
            // Repaints after every validated row, whether a value changed or not. The grid is not
            // rebuilt here, so the cell keeps whatever text the user typed.
            GraphPBox.Invalidate();             //Grafik neuzeichnen
        }

        //Zellwert übernehmen, wenn geändert und gültig
        private void replaceFromCell(CurveList.KoordList list, int row, int col)
        {
            // Reads the edited cell's current value. A cleared cell gives null, which the next
            // line turns into empty text.
            object cell = dataGridView1.Rows[row].Cells[col].Value;
            string text = cell == null ? "" : cell.ToString();
            double value;
            // A value is stored only if the text differs from the stored value in "g6" form and
            // parses as a double in the current culture. A stored 3.14159265 shows as "3.14159":
            // leaving it untouched keeps 3.14159265, typing "3.2" stores 3.2, and typing "abc" or
            // clearing the cell keeps the old value, although the cell still shows the typed text.
            if (text != list[row].ToString("g6") && double.TryParse(text, out value))
                list.Replace(row, value);
        }
        #endregion Methoden DataGridView

        #region Achsenausgabe

        //Ausgabe der Koordinaten
        private void AxisPBox_Paint(object sender, PaintEventArgs e)
        {
            // AxisPBox fills the whole graph panel behind GraphPBox, and this paint draws
            // everything around the plot: tick labels, tick marks, axis lines and titles.
            AxisArea = e.Graphics;
            
            //neue Faktoren berechnen
            axisXFactor = GraphPBox.Width / (xMax - xMin);
            // Both paints compute the same factors from GraphPBox's size, so ticks drawn on
            // AxisPBox line up with curves drawn inside GraphPBox.
            axisYFactor = GraphPBox.Height / (yMax - yMin);
            
            // Passing false selects the on-screen sizes; the print path passes true and uses fixed
            // ones.
            DrawKoord(AxisArea, false);                   //Koordinatenachse zeichnen                 
            DrawTitle(AxisArea, false);                     //Über-/Unterschrift zeichnen
        }

        /// <summary>
        /// Draws the plot area: the grid, then the curves, then whichever mouse overlay the current
        /// mode calls for. This order keeps grid lines under the curves and the overlay on top of
        /// them.
        /// </summary>
        private void GraphPBox_Paint(object sender, PaintEventArgs e)
        {
            // Kept in DrawArea so the overlay helpers draw on this same flipped surface.
            DrawArea = e.Graphics;
            //neue Faktoren berechnen
            axisXFactor = GraphPBox.Width / (xMax - xMin);
            axisYFactor = GraphPBox.Height / (yMax - yMin);
            // Together with the next line this flips the y axis, so a point (x, y) lands at (x,
            // Height - y) and y = 0 is the bottom edge. Chart values can then be drawn as factor
            // times (value - min) without subtracting from the height: with a height of 275, y =
            // 27.5 is drawn 27.5 pixels above the bottom.
            DrawArea.ScaleTransform(1, -1);

            // Transforms are prepended, so this translation applies to points before the flip
            // above. Swapping the two calls would move the drawing out of the box.
            DrawArea.TranslateTransform(0, -GraphPBox.Height);

            // DrawGrid itself checks which of the two grids to draw; this test only skips the call
            // when both are off.
            if (xGrid || yGrid)                      //Gridzeichnen
            DrawGrid(DrawArea, false);

            DrawCurves(DrawArea);                   //Kurven zeichnen

            // The readout and the cut line exclude each other: each needs its own flag set and the
            // other's clear. The cut handlers uncheck showKoord when a cut is chosen, so the cut
            // line wins.
            if (showKoord.Checked && !cutClick)      //Mit rechter Maustaste Menu Ansicht -> Koordinaten anzeigen
            {
                DrawMouseCross();                    //Kreuzadenkreuz zeichnen
                toolTip1.SetToolTip(this.GraphPBox, coordinates);
            }
            // While cut mode is armed, the dashed vertical line follows the mouse and the tooltip
            // shows the position where the cut would happen.
            if (!showKoord.Checked && cutClick)      //Mit rechter Maustaste Menu Daten -> Kurve schneiden
            {
                DrawCutLine();                       //Linie zeichnen
                toolTip1.SetToolTip(this.GraphPBox, coordinates);
            }
            // The rubber band is drawn only between the first and the second zoom click. Tooltips
            // are removed so none of them covers it.
            if (zoom && mouseClick == 1)             //Zoom-Rechteck zeichnen
            {
                DrawZoomRectangle();
                toolTip1.RemoveAll();
            }
        }

        //Koordinatenachsen zeichnen
        private void DrawKoord(Graphics g, bool print)
        {      
            // Draws the tick marks, tick labels and both axis lines on AxisPBox, in unflipped
            // coordinates where y grows downward. GraphPBox sits at (50, 50), so the y axis is
            // drawn at x = 49, one column left of it, and the x axis at GraphPBoxHeight + 50, the
            // first row below it. For printing, fixed sizes of 450 by 275 reproduce the designer
            // layout.
            GraphPBoxHeight = GraphPBox.Height;
            GraphPBoxWidth = GraphPBox.Width;

            float Xpix;
            float Ypix;
            string zahl;
            // Left offset of the plot inside AxisPBox: GraphPBox starts at x = 50, so 49 is the
            // column just left of it.
            float translate = 49;
            // Row of the x-axis line: the 50-pixel top margin plus the plot height, so 50 + 275 =
            // 325 for the designer size, the same 325 the print path uses.
            float translateBottom = GraphPBoxHeight + 50;
            if (print)
            {
                translateBottom = 325;
                GraphPBoxHeight = 275;
                GraphPBoxWidth = 450;
            }
            // Font, brush and pen are created on every call and disposed at the end.
            Font axisFont = new Font("Arial", 8);
            SolidBrush axisBrush = new SolidBrush(Color.Black);

            Pen axisPen = new Pen(Color.Black, 1);

            //Zahlen auf den Achsen beschriften. X, Y-Achsen in Pixeln speichern
            //Y Achse
            SizeF textWidthMinY = g.MeasureString(yMin.ToString("g3"), axisFont);
            //Ymin-Wert zeichnen + 3 Pixel Abstand
            g.DrawString(yMin.ToString("g3"), axisFont, axisBrush, translate - textWidthMinY.Width - 3, GraphPBoxHeight + 43);
            //Gestrichelte Linien
            g.DrawLine(axisPen, translate, GraphPBoxHeight + 50, translate - 2, GraphPBoxHeight + 50);

            //Ypix-Wert berechnen = aktuelle Y Koordinate - Minimum der Y-Achse 
            //Xpix        -                    X                - Minimum der X-Achse 

            //Y Achse zwischen den Minimalwert und den Maximalwert der Y-Achse
            for (double i = yMin + yGap; i < yMax; i += yGap)
            {
                //Werte runden
                i = Math.Round(i, 10);
                //Ypix-Wert in der Mitte der Achse                     
                Ypix = (float)(translateBottom - axisYFactor * (i - yMin));    
                //Skalierung auf 3 Stellen formatieren
                zahl = i.ToString("g3");
                //Zahlenwerte zeichnen
                textWidthMinY = g.MeasureString(zahl, axisFont);
                //Zahlen zeichnen um die breite der Zeichen verschoben
                g.DrawString(zahl, axisFont, axisBrush, translate - textWidthMinY.Width - 3, Ypix - 7);
                //Gestrichelte Achse zeichnen
                g.DrawLine(axisPen, translate, Ypix, translate - 2, Ypix);
            }
            //Y-Achsen Maximalwert oben
            textWidthMinY = g.MeasureString(yMax.ToString("g3"), axisFont);
            // yMin and yMax are labelled at the fixed plot edges, and the loop above adds
            // intermediate ticks from yMin + yGap while below yMax, each label shifted 7 pixels up
            // from its tick. With yMin 0, yMax 10, yGap 1 and height 275, tick 1 sits at row 325 -
            // 27.5 = 297.5.
            g.DrawString(yMax.ToString("g3"), axisFont, axisBrush, translate - textWidthMinY.Width - 3, 43);
            //Gestrichelte Achse
            g.DrawLine(axisPen, translate, 50, translate - 2, 50);

            //X Achse
            SizeF textWidthMinX = g.MeasureString(xMin.ToString("g3"), axisFont);
            //Xmin-Wert Zeichnen siehe Y-Achsen
            g.DrawString(xMin.ToString("g3"), axisFont, axisBrush, translate - textWidthMinX.Width / 2, translateBottom + 3);

            // The xMin label is centred under the axis origin, and every tick mark is a 2-pixel
            // stub below the x-axis line.
            g.DrawLine(axisPen, translate, translateBottom, translate, translateBottom + 2);

            // Intermediate x ticks run from xMin + xGap while below xMax, so a range that is not a
            // whole number of gaps leaves a short last interval before the xMax label. A range of
            // 0 to 10 with gap 3 gives ticks at 3, 6 and 9.
            for (double i = xMin + xGap; i < xMax; i += xGap)
            {
                // Each tick value is rounded to 10 decimals and written back to the loop variable
                // so floating error does not pile up. With a range of 0 to 1 and gap 0.1, plain
                // summing reaches 0.9999999999999999, which is still below 1 and would add a tick
                // on top of the xMax label; rounding makes it 1 and ends the loop.
                i = Math.Round(i, 10);
                // Tick position is the plot's left edge plus factor times the distance from xMin.
                // With factor 45 and xMin 0, tick 2 lands at 49 + 90 = 139.
                Xpix = (float)(translate + axisXFactor * (i - xMin));
                zahl = i.ToString("g3");
                //Zahlenwerte zeichnen
                textWidthMinX = g.MeasureString(zahl, axisFont);
                //Zahlen zeichnen
                g.DrawString(zahl, axisFont, axisBrush, Xpix - textWidthMinX.Width / 2, translateBottom + 3);
                //Gestrichelten Achsen
                g.DrawLine(axisPen, Xpix, translateBottom, Xpix, translateBottom + 2);
            }
            //Xmax-Wert zeichnen
            textWidthMinX = g.MeasureString(xMax.ToString("g3"), axisFont);
            // xMax is labelled at the plot's right edge, translate + width, not through the
            // factor, so it sits at the end of the axis line even when the range is not a multiple
            // of xGap.
            g.DrawString(xMax.ToString("g3"), axisFont, axisBrush, translate + GraphPBoxWidth - textWidthMinX.Width / 2, translateBottom + 3);
            //Gestrichelten Achsen
            g.DrawLine(axisPen, translate + GraphPBoxWidth, translateBottom, translate + GraphPBoxWidth, translateBottom + 2);

            //Achsenlinien zeichnen
            g.DrawLine(axisPen, translate, 50, translate, translateBottom);                              //Y-Achse
            // The two axis lines meet at (49, translateBottom) and run along the left and bottom
            // edges of the plot.
            g.DrawLine(axisPen, translate, translateBottom, GraphPBoxWidth + translate, translateBottom);  //X-Achse

            axisPen.Dispose();
            axisFont.Dispose();
            axisBrush.Dispose();
        }

        //Über-/Unterschrift zeichnen
        private void DrawTitle(Graphics g, bool print)
        {
            // Draws topTitle centred above the plot and bottomTitle centred below it on AxisPBox;
            // an empty title draws nothing visible.
            Font Titlefont = new Font("Arial", 8);
            SolidBrush Titlebrush = new SolidBrush(Color.Black);
            StringFormat sf = StringFormat.GenericDefault;
            sf.Alignment = StringAlignment.Center;
            // The centre is GraphPBoxWidth / 2 + 49 in whole pixels. With a 450-pixel plot the
            // titles centre at x = 274, the middle of the x axis from 49 to 499. The bottom title
            // sits 20 pixels above the bottom of AxisPBox, which is 355 for the designer height of
            // 375 that the print path also uses.
            GraphPBoxWidth = GraphPBox.Width;
            AxisPBoxHeight = AxisPBox.Height;
            if (print)
            {
                GraphPBoxWidth = 450;
                AxisPBoxHeight = 375;
            }
            //Titelzeile
            g.DrawString(topTitle, Titlefont, Titlebrush, GraphPBoxWidth / 2 + 49, 10, sf);
            //Grafikende
            g.DrawString(bottomTitle, Titlefont, Titlebrush, GraphPBoxWidth / 2 + 49, AxisPBoxHeight - 20, sf);

            Titlefont.Dispose();
            Titlebrush.Dispose();
        }

        //Grid zeichnen
        private void DrawGrid(Graphics g, bool print)
        {

            // Draws dashed light grey lines on the flipped plot surface, where y grows upward from
            // the plot's bottom edge. It is called from GraphPBox_Paint and from printing, never
            // for AxisPBox.
            Pen gridPen = new Pen(Color.LightGray, 1);
            gridPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            GraphPBoxHeight = GraphPBox.Height;
            GraphPBoxWidth = GraphPBox.Width;
            if (print)
            {
                GraphPBoxHeight = 275;
                GraphPBoxWidth = 450;
            }
            //Y-Grid zeichnen
            if (yGrid)
            {
                float Ypix;
                // Horizontal lines sit at each intermediate y tick, using the same loop and
                // 10-decimal rounding as DrawKoord, so they match the tick labels. After the loop
                // one line is drawn at the top edge; the bottom edge gets none here because the x
                // axis is drawn just below it.
                for (double i = yMin + yGap; i < yMax; i += yGap)
                {
                    i = Math.Round(i,10);
                    Ypix = (float)(axisYFactor * (i - yMin));
                    g.DrawLine(gridPen, 0, Ypix, GraphPBoxWidth, Ypix);
                }
                g.DrawLine(gridPen, 0, GraphPBoxHeight, GraphPBoxWidth, GraphPBoxHeight);
            }
            //X-Grid zeichnen
            if (xGrid)
            {
                float Xpix;
                for (double i = xMin + xGap; i < xMax; i += xGap)
                {
                    i = Math.Round(i, 10);
                    // Vertical lines sit one pixel left of factor times distance, the same offset
                    // the mouse conversion undoes with MousePos.X + 1. The line for x = 2 at
                    // factor 45 is at column 89, and the cursor there reads back (89 + 1) / 45 =
                    // 2.
                    Xpix = (float)(axisXFactor * (i - xMin) - 1);
                    g.DrawLine(gridPen, Xpix, 0, Xpix, GraphPBoxHeight);
                }
                // Closing line at the right edge, width - 1, the last pixel column of the box.
                g.DrawLine(gridPen, GraphPBoxWidth - 1, 0, GraphPBoxWidth - 1, GraphPBoxHeight);
            }
            gridPen.Dispose();
        }

        //Kurven zeichnen
        private void DrawCurves(Graphics g)
        {
            // Joins consecutive points of each slot with straight segments, slot 0 first, so later
            // slots lie over earlier ones where they cross. Values become pixels as factor times
            // (value - min) on the flipped surface. Points outside the axis range give coordinates
            // outside the box; on screen they are clipped, and in print DrawWhiteBackground paints
            // over them.
            GraphPen0 = new Pen(ColorPen0, PenScale);
            GraphPen1 = new Pen(ColorPen1, PenScale);
            GraphPen2 = new Pen(ColorPen2, PenScale);
            GraphPen3 = new Pen(ColorPen3, PenScale);
            GraphPen4 = new Pen(ColorPen4, PenScale);
            GraphPen5 = new Pen(ColorPen5, PenScale);
            GraphPen6 = new Pen(ColorPen6, PenScale);
            GraphPen7 = new Pen(ColorPen7, PenScale);
            GraphPen8 = new Pen(ColorPen8, PenScale);
            GraphPen9 = new Pen(ColorPen9, PenScale);
            
            //Kurve 0 (Pixelwerte in Doublenwerte, kleinere Zahlen erzeugen)
            for (int i = 0; i <= Curve0X.Count - 2; i++)
            {
                // The loop stops at Count - 2 because each step draws from point i to point i + 1,
                // so a slot with zero or one point draws nothing. Points are joined in list order,
                // so X values do not need to rise.
                g.DrawLine(GraphPen0,
                   (float)(axisXFactor * (Curve0X[i] - xMin)),
                   (float)(axisYFactor * (Curve0Y[i] - yMin)),
                   (float)(axisXFactor * (Curve0X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve0Y[i + 1] - yMin)));
            }
            //Kurve 1
            for (int i = 0; i <= Curve1X.Count - 2; i++)
            {
                g.DrawLine(GraphPen1,
                   (float)(axisXFactor * (Curve1X[i] - xMin)),
                   (float)(axisYFactor * (Curve1Y[i] - yMin)),
                   (float)(axisXFactor * (Curve1X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve1Y[i + 1] - yMin)));
            }
            //Kurve 2
            for (int i = 0; i <= Curve2X.Count - 2; i++)
            {
                g.DrawLine(GraphPen2,
                   (float)(axisXFactor * (Curve2X[i] - xMin)),
                   (float)(axisYFactor * (Curve2Y[i] - yMin)),
                   (float)(axisXFactor * (Curve2X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve2Y[i + 1] - yMin)));
            }
            //Kurve 3
            for (int i = 0; i <= Curve3X.Count - 2; i++)
            {
                g.DrawLine(GraphPen3,
                   (float)(axisXFactor * (Curve3X[i] - xMin)),
                   (float)(axisYFactor * (Curve3Y[i] - yMin)),
                   (float)(axisXFactor * (Curve3X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve3Y[i + 1] - yMin)));
            }
            //Kurve 4
            for (int i = 0; i <= Curve4X.Count - 2; i++)
            {
                g.DrawLine(GraphPen4,
                   (float)(axisXFactor * (Curve4X[i] - xMin)),
                   (float)(axisYFactor * (Curve4Y[i] - yMin)),
                   (float)(axisXFactor * (Curve4X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve4Y[i + 1] - yMin)));
            }
            //Kurve 5
            for (int i = 0; i <= Curve5X.Count - 2; i++)
            {
                g.DrawLine(GraphPen5,
                   (float)(axisXFactor * (Curve5X[i] - xMin)),
                   (float)(axisYFactor * (Curve5Y[i] - yMin)),
                   (float)(axisXFactor * (Curve5X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve5Y[i + 1] - yMin)));
            }
            //Kurve 6
            for (int i = 0; i <= Curve6X.Count - 2; i++)
            {
                g.DrawLine(GraphPen6,
                   (float)(axisXFactor * (Curve6X[i] - xMin)),
                   (float)(axisYFactor * (Curve6Y[i] - yMin)),
                   (float)(axisXFactor * (Curve6X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve6Y[i + 1] - yMin)));
            }
            //Kurve 7
            for (int i = 0; i <= Curve7X.Count - 2; i++)
            {
                g.DrawLine(GraphPen7,
                   (float)(axisXFactor * (Curve7X[i] - xMin)),
                   (float)(axisYFactor * (Curve7Y[i] - yMin)),
                   (float)(axisXFactor * (Curve7X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve7Y[i + 1] - yMin)));
            }
            //Kurve 8
            for (int i = 0; i <= Curve8X.Count - 2; i++)
            {
                g.DrawLine(GraphPen8,
                   (float)(axisXFactor * (Curve8X[i] - xMin)),
                   (float)(axisYFactor * (Curve8Y[i] - yMin)),
                   (float)(axisXFactor * (Curve8X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve8Y[i + 1] - yMin)));
            }
            //Kurve 9
            for (int i = 0; i <= Curve9X.Count - 2; i++)
            {
                g.DrawLine(GraphPen9,
                   (float)(axisXFactor * (Curve9X[i] - xMin)),
                   (float)(axisYFactor * (Curve9Y[i] - yMin)),
                   (float)(axisXFactor * (Curve9X[i + 1] - xMin)),
                   (float)(axisYFactor * (Curve9Y[i + 1] - yMin)));
            }
            //Pen-Objekte freigeben
            GraphPen0.Dispose();
            // Pens are released here because a new set is built on every paint.
            GraphPen1.Dispose();
            GraphPen2.Dispose();
            GraphPen3.Dispose();
            GraphPen4.Dispose();
            GraphPen5.Dispose();
            GraphPen6.Dispose();
            GraphPen7.Dispose();
            GraphPen8.Dispose();
            GraphPen9.Dispose();

        }

        #endregion Achsenausgabe

        #region Methoden Koordinaten, Cut und Zoom an Graph

        //mouse-Event
        private void GraphPBox_MouseMove(object sender, MouseEventArgs e)
        {
            // Repaints on every move only while one of the overlay modes is active; otherwise the
            // position is just kept for the click handler.
            MousePos = new Point(e.X, e.Y);
            //Wenn rechte Maustaste gedrückt und Koordinaten anzeigen auf "ein", Picturebox neuzeichnen
            if (showKoord.Checked || cutClick || zoom)
                GraphPBox.Invalidate();
        }
        //Kreuzadenkreuz zeichnen
        private void DrawMouseCross()
        {
            // Draws a dashed cross through the cursor and builds the coordinate text for the
            // tooltip, on the flipped DrawArea of the running paint.
            Pen MouseCrossPen = new Pen(Color.Black, 1);
            MouseCrossPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            //Linien zeichnen
            DrawArea.DrawLine(MouseCrossPen, MousePos.X, 0, MousePos.X, GraphPBox.Height);
            // The horizontal line is placed at Height - MousePos.Y because DrawArea is flipped.
            // The text built next converts column p to (p + 1) / axisXFactor + xMin and row r to
            // yMax - r / axisYFactor, formatted to three significant digits: with the designer
            // plot and range 0 to 10, the cursor at (89, 55) reads X=2 Y=8.
            DrawArea.DrawLine(MouseCrossPen, 0, GraphPBox.Height - MousePos.Y, GraphPBox.Width, GraphPBox.Height - MousePos.Y);

            //Koordinaten auf drei Stellen gerundet anschreiben
            coordinates = "X=" + Convert.ToString(string.Format("{0:g3}",((MousePos.X+1) / axisXFactor) + xMin))
                            + " Y=" + Convert.ToString(string.Format("{0:g3}",yMax - MousePos.Y / axisYFactor));

            MouseCrossPen.Dispose();
        }
        //Cut-Line zeichnen
        private void DrawCutLine()
        {
            // Draws the dashed vertical line where a cut would happen and builds the same
            // coordinate text as DrawMouseCross. GraphPBox_MouseClick recomputes the X value from
            // MousePos itself when the cut is confirmed.
            Pen CutLine = new Pen(Color.Black, 1);
            CutLine.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            DrawArea.DrawLine(CutLine, MousePos.X, 0, MousePos.X, GraphPBox.Height);
            //Koordinaten auf drei Stellen gerundet anschreiben
            coordinates = "X=" + Convert.ToString(string.Format("{0:g3}", ((MousePos.X+1) / axisXFactor) + xMin))
                            + " Y=" + Convert.ToString(string.Format("{0:g3}", yMax - MousePos.Y / axisYFactor));

            CutLine.Dispose();
        }
        //Zoomrechteck zeichnen
        private void DrawZoomRectangle()
        {
            // Draws the four sides of the rubber band between the first zoom corner, already
            // stored in flipped form, and the current cursor, flipped here with Height -
            // MousePos.Y. The first corner was stored with X + 1, while the live corner uses
            // MousePos.X as it is.
            Pen zoomRectangle = new Pen(Color.Black, 1);
            zoomRectangle.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            DrawArea.DrawLine(zoomRectangle, startXpix, startYpix, MousePos.X, startYpix);
            DrawArea.DrawLine(zoomRectangle, startXpix, startYpix, startXpix, GraphPBox.Height - MousePos.Y);
            DrawArea.DrawLine(zoomRectangle, startXpix, GraphPBox.Height - MousePos.Y, MousePos.X, GraphPBox.Height - MousePos.Y);
            DrawArea.DrawLine(zoomRectangle, MousePos.X, startYpix, MousePos.X, GraphPBox.Height - MousePos.Y);
            zoomRectangle.Dispose();
        }
        #endregion Methoden Koordinaten, Cut und Zoom an Graph

        /// <summary>
        /// Keeps the plot box inside the axis box with fixed margins. GraphPBox stays at (50, 50)
        /// from the designer, so shrinking it by 100 in height and 75 in width leaves 50 pixels
        /// below for x labels and the bottom title and 25 pixels on the right for the last x label.
        /// A 525 by 375 axis box gives the 450 by 275 plot the print path assumes.
        /// </summary>
        private void AxisPBox_Resize(object sender, EventArgs e)
        {
            GraphPBox.Height = AxisPBox.Size.Height - 100;      //Grafik-Fläche für Kurvenausgabe
            GraphPBox.Width = AxisPBox.Size.Width - 75;        //Grafik-Fläche für Kurvenausgabe
            // Both boxes repaint because the pixel factors and tick positions depend on the new
            // plot size.
            GraphPBox.Invalidate();                 //Grafik neu aufbauen
            AxisPBox.Invalidate();                  //Achsen neu zeichnen
        }

        ////////////////////////////////////////////////////////////
        //Button: Speicher Controllelement
        private void buttonSave_Click(object sender, EventArgs e)
        {
            // Writes only after the user confirms a file name; the dialog filter offers the .c2d
            // extension.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                saveChart(saveFileDialog1.FileName);
            }
        }

        //Button: Laden Controllelement
        private void buttonLoad_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // All slots are cleared first, since loadChart adds points through setPoint, which
                // appends to whatever a slot already holds.
                clearAll();
                loadChart(openFileDialog1.FileName);
            }
        }
        //Button Drucken
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            // Margins and origin are set again before every print.
            paperInit();                             //Druckformatvorgabe Chart2D

            if (frmprint.ShowDialog() == DialogResult.OK)
            {
                // The orientation picked in FormPrint goes into the default page settings, which
                // printDocument1_PrintPage checks to choose scale and layout.
                if (frmprint.radioButtonLandscape.Checked)
                    printDocument1.DefaultPageSettings.Landscape = true;
                else if (frmprint.radioButtonPortrait.Checked)
                    printDocument1.DefaultPageSettings.Landscape = false;

                printDialog1.Document = printDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Print raises PrintPage once; the handler never sets HasMorePages, so the
                    // chart always prints on a single page.
                    printDocument1.Print();
                }
            }
        }
        //Button Title
        private void buttonTitle_Click(object sender, EventArgs e)
        {
            // The dialog is prefilled with the current titles; on cancel they stay unchanged.
            frmtitle.TopTitletextBox.Text = topTitle;
            frmtitle.BottomTitletextBox.Text = bottomTitle;

            if (frmtitle.ShowDialog() == DialogResult.OK)
            {
                topTitle = frmtitle.TopTitletextBox.Text;
                bottomTitle = frmtitle.BottomTitletextBox.Text;
                // Only AxisPBox is repainted, because the titles are drawn there.
                AxisPBox.Invalidate();
            }
        }
        //Button Legende
        private void checkButtonLegend_Click(object sender, EventArgs e)
        {
            // Collapsing the split container's second panel hides the legend and gives its width
            // to the graph panel. The button-style check box flips its own checked look on each
            // click.
            if (splitContainer1.Panel2Collapsed)
            {
                splitContainer1.Panel2Collapsed = false;
            }
            else if (!splitContainer1.Panel2Collapsed)
            {
                splitContainer1.Panel2Collapsed = true;
            }
        }
        //Button X-Grid
        private void checkButtonXGrid_Click(object sender, EventArgs e)
        {
            // Flips the flag and repaints. The check box keeps its own checked state, and both
            // start off.
            if (!xGrid)
            {
                xGrid = true;
                GraphPBox.Invalidate();
            }
            else if (xGrid)
            {
                xGrid = false;
                GraphPBox.Invalidate();
            }
        }
        //Button Y-Grid
        private void checkButtonYGrid_Click(object sender, EventArgs e)
        {
            // Same toggle as the X grid, for the horizontal lines.
            if (!yGrid)
            {
                yGrid = true;
                GraphPBox.Invalidate();
            }
            else if (yGrid)
            {
                yGrid = false;
                GraphPBox.Invalidate();
            }
        }
        //Button Editor
        private void checkButtonEditor_Click(object sender, EventArgs e)
        {
            // The editor panel is docked over the picture boxes inside the same graph panel and
            // sits on top of them, so showing it hides the plot until it is toggled off.
            if (!EditorPanel.Visible)
            {
                EditorPanel.Visible = true;
            }
            else if (EditorPanel.Visible)
            {
                EditorPanel.Visible = false;
            }
        }
        //Button Zoom
        private void checkButtonZoom_Click(object sender, EventArgs e)
        {
            // Turning zoom on sets a cursor loaded from the manifest resource "lupe.cur" found
            // through this control's type.
            if (!zoom)
            {
                //Mauszeiger Lype Lupe
                zoom = true;
                GraphPBox.Cursor = new Cursor(this.GetType(), "lupe.cur");
            }
            else if (zoom)
            {
                //Mauszeigerauf Type Default
                GraphPBox.Cursor = Cursors.Default;
                // Turning zoom off resets the click counter, so the next zoom starts with a fresh
                // first corner.
                zoom = false;
                mouseClick = 0;
                // The saved range is restored only if a zoom was applied. Leaving after just the
                // first click changes nothing, because the axes had not been modified yet.
                if (zoomin)
                {
                    //nach Zoomfunktion, alte Achsenwerte wiederherstellen
                    zoomin = false;
                    xMax = xMaxBack;
                    xMin = xMinBack;
                    yMax = yMaxBack;
                    yMin = yMinBack;
                    AxisPBox.Invalidate();
                    GraphPBox.Invalidate();
                }
            }
        }
        //Button Scaling
        private void buttonScaling_Click(object sender, EventArgs e)
        {
            //Scalingform mit aktuellen Werten füllen
            frmscaling.XGaptextBox.Text = xGap.ToString();
            // The dialog is prefilled with the current axis values in the current culture's number
            // format.
            frmscaling.XMaxtextBox.Text = xMax.ToString();
            frmscaling.XMintextBox.Text = xMin.ToString();
            frmscaling.YGaptextBox.Text = yGap.ToString();
            frmscaling.YMaxtextBox.Text = yMax.ToString();
            frmscaling.YMintextBox.Text = yMin.ToString();

            //Scalingform öffnen und Rückgabewerte in die entsprechenden Variablen stopfen
            if (frmscaling.ShowDialog() == DialogResult.OK)
            {
                double newXGap, newXMax, newXMin, newYGap, newYMax, newYMin;
                // All six fields must parse and both gaps must be above zero, or none of the
                // values is taken. The gap check keeps the tick loops in DrawKoord and DrawGrid
                // finite.
                if (double.TryParse(frmscaling.XGaptextBox.Text, out newXGap)
                    && double.TryParse(frmscaling.XMaxtextBox.Text, out newXMax)
                    && double.TryParse(frmscaling.XMintextBox.Text, out newXMin)
                    && double.TryParse(frmscaling.YGaptextBox.Text, out newYGap)
                    && double.TryParse(frmscaling.YMaxtextBox.Text, out newYMax)
                    && double.TryParse(frmscaling.YMintextBox.Text, out newYMin)
                    && newXGap > 0 && newYGap > 0)
                {
                    xGap = newXGap;
                    xMax = newXMax;
                    xMin = newXMin;
                    yGap = newYGap;
                    yMax = newYMax;
                    yMin = newYMin;
                }
                // The repaint happens on OK even when the input was rejected.
                AxisPBox.Invalidate();
                GraphPBox.Invalidate();
            }
        }
        //Button AutoScaling
        private void buttonAutoScale_Click(object sender, EventArgs e)
        {
            //Automatische Skalierung der Ausgabe-Grafik
            autoScaling();
        }
        //Button Back Color Dialog
        private void buttonBackColor_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current plot colour. The choice goes to both boxes so the
            // plot and its margin match, and saveChart stores it.
            colorDialog1.FullOpen = true;
            colorDialog1.Color = GraphPBox.BackColor;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                GraphPBox.BackColor = colorDialog1.Color;
                AxisPBox.BackColor = colorDialog1.Color;
            }
        }

        //Button Schwarz / Farbe
        private void checkButtonColorBlack_Click(object sender, EventArgs e)
        {
            // On the way in the current colours are saved and every curve pen set to black; on the
            // way out the saved colours return. Legend swatches and cut menu colours stay as they
            // are; only the colours used by DrawCurves and DrawLegend change.
            if (!black)
            {
                black = true;

                BackColorPen0 = ColorPen0;
                BackColorPen1 = ColorPen1;
                BackColorPen2 = ColorPen2;
                BackColorPen3 = ColorPen3;
                BackColorPen4 = ColorPen4;
                BackColorPen5 = ColorPen5;
                BackColorPen6 = ColorPen6;
                BackColorPen7 = ColorPen7;
                BackColorPen8 = ColorPen8;
                BackColorPen9 = ColorPen9;

                ColorPen0 = Color.Black;
                ColorPen1 = Color.Black;
                ColorPen2 = Color.Black;
                ColorPen3 = Color.Black;
                ColorPen4 = Color.Black;
                ColorPen5 = Color.Black;
                ColorPen6 = Color.Black;
                ColorPen7 = Color.Black;
                ColorPen8 = Color.Black;
                ColorPen9 = Color.Black;

                GraphPBox.Invalidate();
            }
            else if (black)
            {
                black = false;

                ColorPen0 = BackColorPen0;
                ColorPen1 = BackColorPen1;
                ColorPen2 = BackColorPen2;
                ColorPen3 = BackColorPen3;
                ColorPen4 = BackColorPen4;
                ColorPen5 = BackColorPen5;
                ColorPen6 = BackColorPen6;
                ColorPen7 = BackColorPen7;
                ColorPen8 = BackColorPen8;
                ColorPen9 = BackColorPen9;

                GraphPBox.Invalidate();
            }
        }
        //Button Stift Breite
        private void checkButtonPenScale_Click(object sender, EventArgs e)
        {
            // Toggles between thin 0.5 and thick 2.0 lines. Comparing floats exactly works because
            // only these two literals are ever stored.
            if (PenScale == 0.5f)
            {
                PenScale = 2.0f;
                GraphPBox.Invalidate();
            }
            else if (PenScale == 2.0f)
            {
                PenScale = 0.5f;
                GraphPBox.Invalidate();
            }
        }
        //Button Letzte Kurve reset
        private void buttonLastClear_Click(object sender, EventArgs e)
        {
            // The slot cleared is chosen by curveCount, as described in clearLast.
            clearLast();
        }
        //Button Alle Kurven reset
        private void buttonAllClear_Click(object sender, EventArgs e)
        {
            clearAll();
        }

        //Button Info
        private void buttonInfo_Click(object sender, EventArgs e)
        {
            // A new about box is created on each click and shown modally.
            AboutBox1 frminfo = new AboutBox1();
            frminfo.ShowDialog();
        }
        ////////////////////////////////////////////////////////////

        #region Methoden zum abspeichern oder laden

        //Automatische Skalierung der Ausgabe-Grafik
        public void autoScaling()
        {
            // Runs only when at least one curve slot was written. curveCount is the index of the
            // highest slot written, not a count.
            if (curveCount >= 0)
            {
                //temporäre Hilfwerte
                int tempInt;                                //Integer für Rundung
                // Fits both axes to the data: the tick step becomes a power of ten taken from the
                // largest absolute extreme, and the bounds are rounded outward to whole steps.
                double tempDouble;                          //Double für Rundung
               
                //Max,Min Hilfswerte
                double tempXMax, tempXMin, tempYMax, tempYMin;

                //temporäre Arrays für X/Y-Max/Min-Werte               
                double[] tcXmax = new double[10];
                double[] tcXmin = new double[10];
                double[] tcYmax = new double[10];
                double[] tcYmin = new double[10];

                // Extremes are collected from all ten slots; slot 0's values are the starting
                // point for the comparison loop below.
                tcXmax[0] = Curve0X.Max();
                tcXmax[1] = Curve1X.Max();
                tcXmax[2] = Curve2X.Max();
                tcXmax[3] = Curve3X.Max();
                tcXmax[4] = Curve4X.Max();
                tcXmax[5] = Curve5X.Max();
                tcXmax[6] = Curve6X.Max();
                tcXmax[7] = Curve7X.Max();
                tcXmax[8] = Curve8X.Max();
                tcXmax[9] = Curve9X.Max();

                tcXmin[0] = Curve0X.Min();
                tcXmin[1] = Curve1X.Min();
                tcXmin[2] = Curve2X.Min();
                tcXmin[3] = Curve3X.Min();
                tcXmin[4] = Curve4X.Min();
                tcXmin[5] = Curve5X.Min();
                tcXmin[6] = Curve6X.Min();
                tcXmin[7] = Curve7X.Min();
                tcXmin[8] = Curve8X.Min();
                tcXmin[9] = Curve9X.Min();

                tcYmax[0] = Curve0Y.Max();
                tcYmax[1] = Curve1Y.Max();
                tcYmax[2] = Curve2Y.Max();
                tcYmax[3] = Curve3Y.Max();
                tcYmax[4] = Curve4Y.Max();
                tcYmax[5] = Curve5Y.Max();
                tcYmax[6] = Curve6Y.Max();
                tcYmax[7] = Curve7Y.Max();
                tcYmax[8] = Curve8Y.Max();
                tcYmax[9] = Curve9Y.Max();

                tcYmin[0] = Curve0Y.Min();
                tcYmin[1] = Curve1Y.Min();
                tcYmin[2] = Curve2Y.Min();
                tcYmin[3] = Curve3Y.Min();
                tcYmin[4] = Curve4Y.Min();
                tcYmin[5] = Curve5Y.Min();
                tcYmin[6] = Curve6Y.Min();
                tcYmin[7] = Curve7Y.Min();
                tcYmin[8] = Curve8Y.Min();
                tcYmin[9] = Curve9Y.Min();

                //Anfangswerte der Kurmal-Max-.Min-Werte
                tempXMax = tcXmax[0];
                tempXMin = tcXmin[0];
                tempYMax = tcYmax[0];
                tempYMin = tcYmin[0];

                //Vergleich: Maximum herausfinden
                for (int i = 1; i < 10; i++)
                {
                    // Each pass keeps the larger maximum and the smaller minimum, so after nine
                    // passes the four values span all slots.
                    if (tempXMax < tcXmax[i])
                        tempXMax = tcXmax[i];

                    if (tempXMin > tcXmin[i])
                        tempXMin = tcXmin[i];

                    if (tempYMax < tcYmax[i])
                        tempYMax = tcYmax[i];

                    if (tempYMin > tcYmin[i])
                        tempYMin = tcYmin[i];
                }

                //Y-Achse zuerst
                //Y-Wert Betrag ausrechnen
                if (Math.Abs(tempYMax) > Math.Abs(tempYMin))
                    tempDouble = Math.Abs(tempYMax);
                else
                    tempDouble = Math.Abs(tempYMin);

                // For Y data from -5 to 37, the largest absolute value is 37, which is at least 2,
                // so the offset is 0. log10(37 / 2) is about 1.27 and truncates to 1, so yGap is
                // 10. A peak of 0.5 gives offset -1 and log10(0.25) about -0.6, so -1.6 truncates
                // to -1 and yGap is 0.1.
                if (tempDouble < 2)                                     //Abfrage: Wert kleiner 2?
                    tempInt = -1;
                else
                    tempInt = 0;                                        //wenn nicht, tempInt = 0
                
                //Werte runden auf Zehnerpotenz (eine Stelle)
                tempInt = (int)((Math.Log(tempDouble / 2) / Math.Log(10)) + tempInt);    
                // Exp(Log(10) * n) is 10 to the power n. Rounding to 10 decimals removes the small
                // error of the exponential, so a step of 0.1 or 10 comes out as the double nearest
                // that decimal value.
                yGap = Math.Round(Math.Exp(Math.Log(10) * tempInt), 10);

                //Maximum/Minimum (decimal) +/- 1
                if (tempYMax > 0)
                    tempInt = 1;
                else
                    tempInt = 0;
                // yMax is taken one step above the truncated quotient: 37 / 10 = 3.7, plus 1 is
                // 4.7, truncated to 4, so yMax is 40. An exact multiple still gains a step, so a
                // maximum of 40 becomes 50. A maximum at or below zero adds nothing, and
                // truncation toward zero then rounds a negative value upward.
                yMax = yGap * (int)((tempYMax / yGap) + tempInt);
                
                // A negative minimum steps one gap further down, while a non-negative one does
                // not.
                if (tempYMin >= 0)
                    tempInt = 0;
                else
                    tempInt = -1;
                // With -5 and step 10: -0.5 minus 1 is -1.5, truncated to -1, so yMin is -10 and
                // the example axis runs from -10 to 40. A non-negative minimum truncates downward,
                // so 7 with step 10 gives 0.
                yMin = yGap * (int)((tempYMin / yGap) + tempInt);

                //X-Achse
                //X-Wert Betrag ausrechnen 
                if (Math.Abs(tempXMax) > Math.Abs(tempXMin))
                    tempDouble = Math.Abs(tempXMax);
                else
                    tempDouble = Math.Abs(tempXMin);
                
                // The x axis repeats the same steps, but its threshold is <= 2 where the y axis
                // uses < 2. An extreme of exactly 2 therefore yields an x step of 0.1 but a y step
                // of 1.
                if (tempDouble <= 2)                                    //Abfrage: Wert kleiner 2?
                    tempInt = -1;
                else
                    tempInt = 0;                                       //wenn nicht, tempInt = 0

                //Werte runden auf Zehnerpotenz (eine Stelle)
                tempInt = (int)((Math.Log(tempDouble / 2) / Math.Log(10)) + tempInt);                                         
                xGap = Math.Round(Math.Exp(Math.Log(10) * tempInt), 10);

                //Maximum/Minimum (decimal) +/- 1
                if (tempXMax > 0)
                    tempInt = 1;
                else
                    tempInt = 0;
                // Same outward rounding as yMax, using the x step.
                xMax = xGap * (int)((tempXMax / xGap) + tempInt);              
                if (tempXMin >= 0)
                    tempInt = 0;
                else
                    tempInt = -1;
                // Same as yMin, using the x step.
                xMin = xGap * (int)((tempXMin / xGap) + tempInt);

                //Achse und Grafik zeichnen
                AxisPBox.Invalidate();
                // Both boxes repaint because tick labels and curve positions depend on the new
                // range.
                GraphPBox.Invalidate();
            }
        }

        //beim Neustart Farben Startwerte setzen
        private void InitColor()
        {
            // Colours the legend swatches once from the defaults. Later changes come through the
            // colour dialog, the CurveColor properties and setPoint.
            ColorCurve0.BackColor = ColorPen0;
            ColorCurve1.BackColor = ColorPen1;
            ColorCurve2.BackColor = ColorPen2;
            ColorCurve3.BackColor = ColorPen3;
            ColorCurve4.BackColor = ColorPen4;
            ColorCurve5.BackColor = ColorPen5;
            ColorCurve6.BackColor = ColorPen6;
            ColorCurve7.BackColor = ColorPen7;
            ColorCurve8.BackColor = ColorPen8;
            ColorCurve9.BackColor = ColorPen9;
        }

        //ColorDialog Curve0
        private void ColorCurve0_Click(object sender, EventArgs e)
        {
            // Opens the full colour dialog at the slot's current colour. On OK the swatch, the pen
            // colour and the cut item's text colour all take the new colour and the curve
            // repaints. The handlers for slots 1 to 9 do the same for their own slots.
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen0;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve0.BackColor = colorDialog1.Color;
                ColorPen0 = colorDialog1.Color;
                cutCurve0.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //ColorDialog Curve1
        private void ColorCurve1_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen1;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve1.BackColor = colorDialog1.Color;
                ColorPen1 = colorDialog1.Color;
                cutCurve1.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //ColorDialog Curve2
        private void ColorCurve2_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen2;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve2.BackColor = colorDialog1.Color;
                ColorPen2 = colorDialog1.Color;
                cutCurve2.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //ColorDialog Curve3
        private void ColorCurve3_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen3;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve3.BackColor = colorDialog1.Color;
                ColorPen3 = colorDialog1.Color;
                cutCurve3.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //ColorDialog Curve4
        private void ColorCurve4_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen4;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve4.BackColor = colorDialog1.Color;
                ColorPen4 = colorDialog1.Color;
                cutCurve4.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //ColorDialog Curve5
        private void ColorCurve5_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen5;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve5.BackColor = colorDialog1.Color;
                ColorPen5 = colorDialog1.Color;
                cutCurve5.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //ColorDialog Curve6
        private void ColorCurve6_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen6;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve6.BackColor = colorDialog1.Color;
                ColorPen6 = colorDialog1.Color;
                cutCurve6.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //ColorDialog Curve7
        private void ColorCurve7_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen7;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve7.BackColor = colorDialog1.Color;
                ColorPen7 = colorDialog1.Color;
                cutCurve7.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //ColorDialog Curve8
        private void ColorCurve8_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen8;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve8.BackColor = colorDialog1.Color;
                ColorPen8 = colorDialog1.Color;
                cutCurve8.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //ColorDialog Curve9
        private void ColorCurve9_Click(object sender, EventArgs e)
        {
            colorDialog1.FullOpen = true;
            colorDialog1.Color = ColorPen9;
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                ColorCurve9.BackColor = colorDialog1.Color;
                ColorPen9 = colorDialog1.Color;
                cutCurve9.ForeColor = colorDialog1.Color;
                GraphPBox.Invalidate();
            }
        }

        //Name Kurve 1 ändern
        private void NameCurve0_Click(object sender, EventArgs e)
        {
            // The dialog title joins the language prefix, the current name and the suffix, for
            // example "Change name of Curve 1"; the text box starts with the current name.
            frmname.Text = ChangeName + CurveNames[0] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[0];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                // On OK the new name goes into CurveNames and straight to the cut item, the legend
                // label and both grid column names. Any text is accepted, including an empty one.
                CurveNames[0] = frmname.NameTextBox.Text;
                cutCurve0.Text = frmname.NameTextBox.Text;
                NameCurve0.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[0].Name = CurveNames[0] + ": X";
                dataGridView1.Columns[1].Name = CurveNames[0] + ": Y";
            }
        }
        //Name Kurve 2 ändern
        private void NameCurve1_Click(object sender, EventArgs e)
        {
            // The handlers for slots 1 to 9 repeat these steps with column pair 2n and 2n + 1.
            frmname.Text = ChangeName + CurveNames[1] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[1];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[1] = frmname.NameTextBox.Text;
                cutCurve1.Text = frmname.NameTextBox.Text;
                NameCurve1.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[2].Name = CurveNames[1] + ": X";
                dataGridView1.Columns[3].Name = CurveNames[1] + ": Y";
            }
        }
        //Name Kurve 3 ändern
        private void NameCurve2_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeName + CurveNames[2] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[2];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[2] = frmname.NameTextBox.Text;
                cutCurve2.Text = frmname.NameTextBox.Text;
                NameCurve2.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[4].Name = CurveNames[2] + ": X";
                dataGridView1.Columns[5].Name = CurveNames[2] + ": Y";
            }
        }
        //Name Kurve 4 ändern
        private void NameCurve3_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeName + CurveNames[3] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[3];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[3] = frmname.NameTextBox.Text;
                cutCurve3.Text = frmname.NameTextBox.Text;
                NameCurve3.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[6].Name = CurveNames[3] + ": X";
                dataGridView1.Columns[7].Name = CurveNames[3] + ": Y";
            }
        }
        //Name Kurve 5 ändern
        private void NameCurve4_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeName + CurveNames[4] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[4];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[4] = frmname.NameTextBox.Text;
                cutCurve4.Text = frmname.NameTextBox.Text;
                NameCurve4.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[8].Name = CurveNames[4] + ": X";
                dataGridView1.Columns[9].Name = CurveNames[4] + ": Y";
            }
        }
        //Name Kurve 6 ändern
        private void NameCurve5_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeName + CurveNames[5] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[5];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[5] = frmname.NameTextBox.Text;
                cutCurve5.Text = frmname.NameTextBox.Text;
                NameCurve5.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[10].Name = CurveNames[5] + ": X";
                dataGridView1.Columns[11].Name = CurveNames[5] + ": Y";
            }
        }
        //Name Kurve 7 ändern
        private void NameCurve6_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeName + CurveNames[6] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[6];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[6] = frmname.NameTextBox.Text;
                cutCurve6.Text = frmname.NameTextBox.Text;
                NameCurve6.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[12].Name = CurveNames[6] + ": X";
                dataGridView1.Columns[13].Name = CurveNames[6] + ": Y";
            }
        }
        //Name Kurve 8 ändern
        private void NameCurve7_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeName + CurveNames[7] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[7];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[7] = frmname.NameTextBox.Text;
                cutCurve7.Text = frmname.NameTextBox.Text;
                NameCurve7.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[14].Name = CurveNames[7] + ": X";
                dataGridView1.Columns[15].Name = CurveNames[7] + ": Y";
            }
        }
        //Name Kurve 9 ändern                                   
        private void NameCurve8_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeName + CurveNames[8] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[8];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[8] = frmname.NameTextBox.Text;
                cutCurve8.Text = frmname.NameTextBox.Text;
                NameCurve8.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[16].Name = CurveNames[8] + ": X";
                dataGridView1.Columns[17].Name = CurveNames[8] + ": Y";
            }
        }
        //Name Kurve 10 ändern                                        
        private void NameCurve9_Click(object sender, EventArgs e)
        {
            frmname.Text = ChangeName + CurveNames[9] + ChangeName2;
            frmname.NameTextBox.Text = CurveNames[9];
            if (frmname.ShowDialog() == DialogResult.OK)
            {
                CurveNames[9] = frmname.NameTextBox.Text;
                cutCurve9.Text = frmname.NameTextBox.Text;
                NameCurve9.Text = frmname.NameTextBox.Text;

                dataGridView1.Columns[18].Name = CurveNames[9] + ": X";
                dataGridView1.Columns[19].Name = CurveNames[9] + ": Y";
            }
        }

        //Rechte Maustaste, Kontextmenu Startwerte-Einstellung
        private void contextMenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // showKoord does not check itself when clicked, so this handler finds it by name and
            // flips its check state.
            if (e.ClickedItem.Name == "showKoord" && !showKoord.Checked)
            {
                showKoord.CheckState = CheckState.Checked;     //Kreuzachsenkreuz darstellen
            }
            else if (e.ClickedItem.Name == "showKoord" && showKoord.Checked)
            {
                // Turning the readout off repaints to erase the cross and removes the coordinate
                // tooltip.
                showKoord.CheckState = CheckState.Unchecked;   //Kreuzachsenkreuz nicht darstellen
                GraphPBox.Invalidate();
                toolTip1.RemoveAll();
            }
        }

        //Cut Curve 1 im Menü Cut Graph
        private void cutCurve0_Click(object sender, EventArgs e)
        {
            // Picking a slot in the cut submenu arms cut mode for that slot, and the next left
            // click on the graph asks for confirmation. The coordinate readout is switched off
            // because GraphPBox_Paint draws the cut line only while showKoord is unchecked.
            cutClick = true;                                     //Cut-Line darstellen
            cutSelect = 0;                                       //entsprechnede Kurve auswählen
            if (showKoord.Checked)                               //Wenn Menu Ansicht, Koordinaten anzeigen = true
            {     
                                                                 
                showKoord.CheckState = CheckState.Unchecked;    //wird gelöscht, weil sonnst beide Funktionen auftreten
            }
        }
        //Cut Curve 2 im Menü Cut Graph
        private void cutCurve1_Click(object sender, EventArgs e)
        {
            // Slots 1 to 9 set both Checked and CheckState, which on a ToolStripMenuItem describe
            // the same state.
            cutClick = true;
            cutSelect = 1;
            if (showKoord.Checked)
            {
                showKoord.Checked = false;
                showKoord.CheckState = CheckState.Unchecked;
            }
        }
        //Cut Curve 3 im Menü Cut Graph
        private void cutCurve2_Click(object sender, EventArgs e)
        {
            cutClick = true;
            cutSelect = 2;
            if (showKoord.Checked)
            {
                showKoord.Checked = false;
                showKoord.CheckState = CheckState.Unchecked;
            }
        }
        //Cut Curve 4 im Menü Cut Graph
        private void cutCurve3_Click(object sender, EventArgs e)
        {
            cutClick = true;
            cutSelect = 3;
            if (showKoord.Checked)
            {
                showKoord.Checked = false;
                showKoord.CheckState = CheckState.Unchecked;
            }
        }
        //Cut Curve 5 im Menü Cut Graph
        private void cutCurve4_Click(object sender, EventArgs e)
        {
            cutClick = true;
            cutSelect = 4;
            if (showKoord.Checked)
            {
                showKoord.Checked = false;
                showKoord.CheckState = CheckState.Unchecked;
            }
        }
        //Cut Curve 6 im Menü Cut Graph
        private void cutCurve5_Click(object sender, EventArgs e)
        {
            cutClick = true;
            cutSelect = 5;
            if (showKoord.Checked)
            {
                showKoord.Checked = false;
                showKoord.CheckState = CheckState.Unchecked;
            }
        }
        //Cut Curve 7 im Menü Cut Graph
        private void cutCurve6_Click(object sender, EventArgs e)
        {
            cutClick = true;
            cutSelect = 6;
            if (showKoord.Checked)
            {
                showKoord.Checked = false;
                showKoord.CheckState = CheckState.Unchecked;
            }
        }
        //Cut Curve 8 im Menü Cut Graph
        private void cutCurve7_Click(object sender, EventArgs e)
        {
            cutClick = true;
            cutSelect = 7;
            if (showKoord.Checked)
            {
                showKoord.Checked = false;
                showKoord.CheckState = CheckState.Unchecked;
            }
        }

        //Cut Curve 9 im Menü Cut Graph
        private void cutCurve8_Click(object sender, EventArgs e)
        {
            cutClick = true;
            cutSelect = 8;
            if (showKoord.Checked)
            {
                showKoord.Checked = false;
                showKoord.CheckState = CheckState.Unchecked;
            }
        }
        //Cut Curve 10 im Menü Cut Graph
        private void cutCurve9_Click(object sender, EventArgs e)
        {
            cutClick = true;
            cutSelect = 9;
            if (showKoord.Checked)
            {
                showKoord.Checked = false;
                showKoord.CheckState = CheckState.Unchecked;
            }
        }

        //Mausklick in GraphPictureBox
        private void GraphPBox_MouseClick(object sender, MouseEventArgs e)
        {
            //Wenn linke Maustaste, Koordinateninformation, Coordinate click-Event
            if (showKoord.Checked && e.Button == MouseButtons.Left)
            {
                //aktuelle Mausposition self gerundet auf den Pixelkoordinaten umrechnen
                double mPosX = (MousePos.X + 1) / axisXFactor + xMin;
                // Same conversion as the on-screen readout, without rounding: with factor 45 and
                // xMin 0, column 89 gives X = 2. The values go to CoordClick subscribers.
                double mPosY = yMax - MousePos.Y / axisYFactor;
                //Koordinaten-Click-Event
                OnCoordClick(new CoordClickEventArgs(mPosX, mPosY));
            }

            //Wenn linke Maustaste, Zoom
            if (zoom && e.Button == MouseButtons.Left)
            {
                //Wenn aktueller Mausklick ist der erste, Daten sichern
                if ((!zoomin) && (mouseClick == 0))
                {
                    // First corner: the current axis range is saved for a later restore, then the
                    // corner is kept both in flipped pixels for the rubber band and in chart
                    // values rounded to 10 decimals.
                    xMaxBack = xMax;
                    xMinBack = xMin;
                    yMaxBack = yMax;
                    yMinBack = yMin;
                    //ersten Mausklick
                    startXpix = MousePos.X + 1;
                    // Kept in the flipped form that GraphPBox_Paint draws in, so the rubber band
                    // needs no further conversion.
                    startYpix = GraphPBox.Height - MousePos.Y;
             
                    //Koordinaten umrechnen
                    click1X = Math.Round((MousePos.X+1) / axisXFactor + xMin, 10);
                    click1Y = Math.Round((yMax - MousePos.Y / axisYFactor),10);
                 
                    // mouseClick = 1 makes GraphPBox_Paint draw the rubber band until the second
                    // click.
                    mouseClick++;
                }
                //wenn zweiter Mausklick, Koordinaten umrechnen
                else if ((!zoomin) && (mouseClick == 1))
                {
                    // Second corner converted to chart values the same way as the first.
                    click2X = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                    click2Y = Math.Round(yMax - MousePos.Y / axisYFactor,10);
                    
                    mouseClick++;

                    //Vertauschung wenn click2X größer click1X oder wenn click1Y größer click2Y
                    double temp;
                    // Corners are ordered so the zoom works whichever way the rectangle was
                    // dragged: the smaller X becomes xMin and the larger Y becomes yMax. Clicking
                    // (8, 2) and then (2, 6) gives x from 2 to 8 and y from 2 to 6.
                    if (click1X > click2X)
                    {
                        temp = click1X;
                        click1X = click2X;
                        click2X = temp;
                    }
                    if (click1Y < click2Y)
                    {
                        temp = click1Y;
                        click1Y = click2Y;
                        click2Y = temp;
                    }
                    //Werte für Zoom-Funktion 
                    xMax = click2X;
                    xMin = click1X;
                    yMax = click1Y;
                    yMin = click2Y;
                    
                    // zoomin blocks both zoom branches above, so the view stays until zoom mode is
                    // turned off, which restores the saved range.
                    zoomin = true;

                    // The cursor returns to the arrow while zoom mode itself stays on.
                    GraphPBox.Cursor = Cursors.Default;  //Mauszeiger auf Type Default

                    // Both boxes repaint so ticks and curves follow the new range.
                    AxisPBox.Invalidate();
                    GraphPBox.Invalidate();
                }
            }
            //Wenn linke Maustaste, Cut
            if (cutClick && e.Button == MouseButtons.Left)
            {
                //Formular Cutdialog öffenen
                if (frmcutdialog.ShowDialog() == DialogResult.OK)
                {
                    //Ausgewählte Kurve an der Mausposition abschneiden
                    switch (cutSelect)
                    {
                        // Searches for the first point, in list order, whose X is at or right of
                        // the clicked X, and passes its index to CutList on both lists. If no
                        // point lies that far right, nothing is cut. For X values 1, 2, 3, 4 and a
                        // click at 2.5, index 2 is used. pointsCount then takes the list's new
                        // length.
                        case 0:
                            // The clicked X is converted like the readout and rounded to 10
                            // decimals before the comparison.
                            double mPosX = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve0X.Count - 1; i++)
                            {
                                if (mPosX <= Curve0X[i])
                                {
                                    Curve0X.CutList(i);
                                    Curve0Y.CutList(i);
                                    pointsCount[0] = Curve0X.Count;
                                    break;
                                }
                            }
                            break;
                        // Slots 1 to 9 repeat the same search on their own lists.
                        case 1:
                            double mPosX2 = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve1X.Count - 1; i++)
                            {
                                if (mPosX2 <= Curve1X[i])
                                {
                                    Curve1X.CutList(i);
                                    Curve1Y.CutList(i);
                                    pointsCount[1] = Curve1X.Count;
                                    break;
                                }
                            }
                            break;
                        case 2:
                            double mPosX3 = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve2X.Count - 1; i++)
                            {
                                if (mPosX3 <= Curve2X[i])
                                {
                                    Curve2X.CutList(i);
                                    Curve2Y.CutList(i);
                                    pointsCount[2] = Curve2X.Count;
                                    break;
                                }
                            }
                            break;
                        case 3:
                            double mPosX4 = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve3X.Count - 1; i++)
                            {
                                if (mPosX4 <= Curve3X[i])
                                {
                                    Curve3X.CutList(i);
                                    Curve3Y.CutList(i);
                                    pointsCount[3] = Curve3X.Count;
                                    break;
                                }
                            }
                            break;
                        case 4:
                            double mPosX5 = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve4X.Count - 1; i++)
                            {
                                if (mPosX5 <= Curve4X[i])
                                {
                                    Curve4X.CutList(i);
                                    Curve4Y.CutList(i);
                                    pointsCount[4] = Curve4X.Count;
                                    break;
                                }
                            }
                            break;
                        case 5:
                            double mPosX6 = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve5X.Count - 1; i++)
                            {
                                if (mPosX6 <= Curve5X[i])
                                {
                                    Curve5X.CutList(i);
                                    Curve5Y.CutList(i);
                                    pointsCount[5] = Curve5X.Count;
                                    break;
                                }
                            }
                            break;
                        case 6:
                            double mPosX7 = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve6X.Count - 1; i++)
                            {
                                if (mPosX7 <= Curve6X[i])
                                {
                                    Curve6X.CutList(i);
                                    Curve6Y.CutList(i);
                                    pointsCount[6] = Curve6X.Count;
                                    break;
                                }
                            }
                            break;
                        case 7:
                            double mPosX8 = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve7X.Count - 1; i++)
                            {
                                if (mPosX8 <= Curve7X[i])
                                {
                                    Curve7X.CutList(i);
                                    Curve7Y.CutList(i);
                                    pointsCount[7] = Curve7X.Count;
                                    break;
                                }
                            }
                            break;
                        case 8:
                            double mPosX9 = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve8X.Count - 1; i++)
                            {
                                if (mPosX9 <= Curve8X[i])
                                {
                                    Curve8X.CutList(i);
                                    Curve8Y.CutList(i);
                                    pointsCount[8] = Curve8X.Count;
                                    break;
                                }
                            }
                            break;
                        case 9:
                            double mPosX10 = Math.Round(((MousePos.X+1) / axisXFactor) + xMin, 10);
                            for (int i = 0; i <= Curve9X.Count - 1; i++)
                            {
                                if (mPosX10 <= Curve9X[i])
                                {
                                    Curve9X.CutList(i);
                                    Curve9Y.CutList(i);
                                    pointsCount[9] = Curve9X.Count;
                                    break;
                                }
                            }

                            break;
                    }
                    // After a confirmed cut the mode ends and the grid is rebuilt from the
                    // shortened lists.
                    cutClick = false;
                    cutSelect = -1;
                    setEData();
                    GraphPBox.Invalidate();
                }
                else
                {
                    // On cancel the mode also ends, and the repaint removes the cut line.
                    cutClick = false;
                    cutSelect = -1;
                    GraphPBox.Invalidate();
                }
            }
        }

        //Druck-Dialog
        private void paperInit()
        {
            // Margins are given in hundredths of an inch: 39 is 0.39 inch left and right, and 59
            // is 0.59 inch top and bottom.
            Margins paperMargin = new Margins();
            paperMargin.Left = 39;
            paperMargin.Right = 39;
            paperMargin.Top = 59;
            paperMargin.Bottom = 59;
            printDocument1.DefaultPageSettings.Margins = paperMargin;
            // With OriginAtMargins the page graphics start at the top-left margin corner, so all
            // print coordinates are measured from there.
            printDocument1.OriginAtMargins = true;
        }

        //Druckausgabe
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            //neue X, Y Achsenfaktoren berechnen für die richtige Zeichnung der Kurven auf dem Papier
            axisXFactor = 450 / (xMax - xMin);
            // Factors use the fixed print plot of 450 by 275 units, the designer's on-screen size,
            // so the page keeps the default layout whatever the window size. The fields keep these
            // values until the next screen paint recomputes them.
            axisYFactor = 275 / (yMax - yMin);

            //Querformat (Landscape)
            if (printDocument1.DefaultPageSettings.Landscape)
            {
                // The landscape and portrait branches draw the same layout in units and differ
                // only in scale, grid order and one white band.
                Graphics g = e.Graphics;

                // Drawing units are millimetres scaled by 0.45, so one unit is 0.45 mm and the
                // 450-unit plot is 202.5 mm wide. Portrait uses 0.3, which makes the plot 135 mm
                // wide.
                g.PageUnit = GraphicsUnit.Millimeter;
                g.PageScale = 0.45f;

                // Same flip as on screen plus an offset: a plot point (x, y) lands at (x + 50, 325
                // - y). The plot therefore spans 50 to 500 across and 50 to 325 down, where
                // DrawKoord's fixed print layout places the axes.
                g.ScaleTransform(1, -1);
                g.TranslateTransform(50, -325);

                
                // Grid and curves are drawn on the flipped plot, then DrawWhiteBackground paints
                // white over everything outside it to hide segments beyond the axis range. This
                // has to come before the axes, titles and legend, which lie in those white areas.
                DrawGrid(g, true);
                DrawCurves(g);
                DrawWhiteBackground(g, true);
                // These two calls undo the offset and the flip, so the axes, titles and legend are
                // drawn in plain page coordinates.
                g.TranslateTransform(-50, 325);

                g.ScaleTransform(1, -1);
                // true selects DrawKoord's fixed 450 by 275 layout, which matches the plot drawn
                // above.
                DrawKoord(g, true);
                DrawTitle(g, true);
                // DrawLegend resets the transform itself and places the legend at x = 550, right
                // of the plot.
                DrawLegend(g);
            }
            //Hochformat (Portrait)
            else if (!printDocument1.DefaultPageSettings.Landscape)
            {
                Graphics g = e.Graphics;

                g.PageUnit = GraphicsUnit.Millimeter;
                // Portrait uses the smaller 0.3 scale, with the same unit layout as landscape.
                g.PageScale = 0.3f;

                g.ScaleTransform(1, -1);
                g.TranslateTransform(50, -325);

                // Here the grid is drawn after the curves, so its dashed lines lie over them, and
                // the white fill uses the portrait bands.
                DrawCurves(g);
                DrawGrid(g, true);
                DrawWhiteBackground(g, false);
                g.TranslateTransform(-50, 325);
                g.ScaleTransform(1, -1);

                DrawKoord(g, true);
                DrawTitle(g, true);
                DrawLegend(g);
            }
        }
        //Zeichnen der Legende im Druck-Dialog
        private void DrawLegend(Graphics g)
        {
            // ResetTransform clears the world transform left by the print path, while page unit
            // and page scale stay, so the legend uses the same scaled units.
            g.ResetTransform();
            // The legend starts 50 units right of the plot's right edge at 500 and 50 units below
            // its top.
            g.TranslateTransform(550, 100);
            
            Font LegendFont = new Font("Arial", 8);
            SolidBrush LegendText = new SolidBrush(Color.Black);
            SolidBrush LegendCurve0 = new SolidBrush(ColorPen0);
            SolidBrush LegendCurve1 = new SolidBrush(ColorPen1);
            SolidBrush LegendCurve2 = new SolidBrush(ColorPen2);
            SolidBrush LegendCurve3 = new SolidBrush(ColorPen3);
            SolidBrush LegendCurve4 = new SolidBrush(ColorPen4);
            SolidBrush LegendCurve5 = new SolidBrush(ColorPen5);
            SolidBrush LegendCurve6 = new SolidBrush(ColorPen6);
            SolidBrush LegendCurve7 = new SolidBrush(ColorPen7);
            SolidBrush LegendCurve8 = new SolidBrush(ColorPen8);
            SolidBrush LegendCurve9 = new SolidBrush(ColorPen9);

            // The heading uses labelLegend's text, so it follows the language setting.
            g.DrawString(labelLegend.Text, LegendFont, LegendText, 10, 10);
            // Only slots that have points get a colour square and a name. Each slot has a fixed
            // row, 20 units apart starting at 40, so empty slots leave gaps in the printed list.
            if (Curve0X.Count > 0)
            {
                g.FillRectangle(LegendCurve0, 0, 40, 10, 10);
                g.DrawString(CurveNames[0], LegendFont, LegendText, 20, 41);
            }
            if (Curve1X.Count > 0)
            {
                g.FillRectangle(LegendCurve1, 0, 60, 10, 10);
                g.DrawString(CurveNames[1], LegendFont, LegendText, 20, 61);
            }
            if (Curve2X.Count > 0)
            {
                g.FillRectangle(LegendCurve2, 0, 80, 10, 10);
                g.DrawString(CurveNames[2], LegendFont, LegendText, 20, 81);
            }
            if (Curve3X.Count > 0)
            {
                g.FillRectangle(LegendCurve3, 0, 100, 10, 10);
                g.DrawString(CurveNames[3], LegendFont, LegendText, 20, 101);
            }
            if (Curve4X.Count > 0)
            {
                g.FillRectangle(LegendCurve4, 0, 120, 10, 10);
                g.DrawString(CurveNames[4], LegendFont, LegendText, 20, 121);
            }
            if (Curve5X.Count > 0)
            {
                g.FillRectangle(LegendCurve5, 0, 140, 10, 10);
                g.DrawString(CurveNames[5], LegendFont, LegendText, 20, 141);
            }
            if (Curve6X.Count > 0)
            {
                g.FillRectangle(LegendCurve6, 0, 160, 10, 10);
                g.DrawString(CurveNames[6], LegendFont, LegendText, 20, 161);
            }
            if (Curve7X.Count > 0)
            {
                g.FillRectangle(LegendCurve7, 0, 180, 10, 10);
                g.DrawString(CurveNames[7], LegendFont, LegendText, 20, 181);
            }
            if (Curve8X.Count > 0)
            {
                g.FillRectangle(LegendCurve8, 0, 200, 10, 10);
                g.DrawString(CurveNames[8], LegendFont, LegendText, 20, 201);
            }
            if (Curve9X.Count > 0)
            {
                g.FillRectangle(LegendCurve9, 0, 220, 10, 10);
                g.DrawString(CurveNames[9], LegendFont, LegendText, 20, 221);
            }

            // Font and all eleven brushes are released after drawing.
            LegendFont.Dispose();
            LegendText.Dispose();
            LegendCurve0.Dispose();
            LegendCurve1.Dispose();
            LegendCurve2.Dispose();
            LegendCurve3.Dispose();
            LegendCurve4.Dispose();
            LegendCurve5.Dispose();
            LegendCurve6.Dispose();
            LegendCurve7.Dispose();
            LegendCurve8.Dispose();
            LegendCurve9.Dispose();
        }
        //Zeichnen des weissen Hintergrundes
        private void DrawWhiteBackground(Graphics g, bool landscape)
        {
            // Paints white over four bands in the flipped plot coordinates, where x runs from 0 to
            // 450 and y grows upward from 0 to 275. Landscape covers x below -2, x from 450, y
            // from 276 upward and y below -1, the last two bands spanning x -5 to 455.
            SolidBrush WhiteBackground = new SolidBrush(Color.White);
            Rectangle wLeft;
            Rectangle wRight;
            Rectangle wBottom;
            Rectangle wTop;
            if(landscape)
            { 
                //Rechtecke
                wLeft = new Rectangle(-100, -100, 98, 500);
                // The right band begins at x = 450, the plot's right edge.
                wRight = new Rectangle(450, -100, 200, 500);
                wBottom = new Rectangle(-5, 276, 460, 200);
                wTop = new Rectangle(-5, -100, 460, 99);
            }
            else
            {
                wLeft = new Rectangle(-100, -100, 98, 500);
                wRight = new Rectangle(450, -100, 200, 500);
                wBottom = new Rectangle(-5, 276, 460, 200);
                // Portrait differs only in this band, which covers y from -610 to -1 across x -100
                // to 660, the larger area below the plot on the taller page.
                wTop = new Rectangle(-100, -610, 760, 609);
            }
            //Z eichnen
            g.FillRectangle(WhiteBackground, wLeft);    
            g.FillRectangle(WhiteBackground, wRight);    
            g.FillRectangle(WhiteBackground, wBottom);   
            g.FillRectangle(WhiteBackground, wTop);    

            // Brush released after the four fills.
            WhiteBackground.Dispose();
        }
        #endregion Methoden zum abspeichern oder laden

        //Speichern der aktuellen Chartdaten
        private void saveChart(string filePath)
        {
            // Creates or overwrites the file; the writer is closed at the end.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(filePath);
            if (sw != null)
            {
                // File layout, one value per line: slot index, top title, bottom title, xMax,
                // xMin, xGap, yMax, yMin, yGap, background "R;G;B". Then, for each slot that holds
                // points or lies below the slot index (an empty one with 0 points, so that later
                // curves load back into their own slots): name, "R;G;B", point count, and X and Y
                // alternating. loadChart reads the same lines in the same order, so both methods
                // must change together.
                sw.WriteLine(curveCount);
                // The slot index comes first because loadChart reads it before anything else.
                sw.WriteLine(topTitle);
                sw.WriteLine(bottomTitle);
                sw.WriteLine(xMax);
                sw.WriteLine(xMin);
                sw.WriteLine(xGap);
                sw.WriteLine(yMax);
                sw.WriteLine(yMin);
                sw.WriteLine(yGap);
                // The background is stored as "R;G;B" without alpha, for example "255;255;255" for
                // white.
                sw.WriteLine("" + this.GraphPBox.BackColor.R + ";" + this.GraphPBox.BackColor.G + ";" + this.GraphPBox.BackColor.B);
                //Kurve 1 ---------------------------------------------------------------------------------------
                if (Curve0X.Count > 0 || curveCount > 0)
                {
                    // Slot 0 is written if it has points or curveCount is above 0; each later slot
                    // k follows the same rule with curveCount above k. With points in slots 0 and
                    // 3 and curveCount 3, all of slots 0 to 3 are written, slots 1 and 2 with a
                    // count of 0.
                    sw.WriteLine(CurveNames[0]);
                    sw.WriteLine("" + this.ColorPen0.R + ";" + this.ColorPen0.G + ";" + this.ColorPen0.B);
                    sw.WriteLine(Curve0X.Count);
                    for (int i = 0; i < Curve0X.Count; i++)
                    {
                        sw.WriteLine(Curve0X[i]);
                        sw.WriteLine(Curve0Y[i]);
                    }
                }

                //Kurve2
                if (Curve1X.Count > 0 || curveCount > 1)
                {   
                    sw.WriteLine(CurveNames[1]);
                    sw.WriteLine("" + this.ColorPen1.R + ";" + this.ColorPen1.G + ";" + this.ColorPen1.B);
                    sw.WriteLine(Curve1X.Count);
                    for (int i = 0; i < Curve1X.Count; i++)
                    {
                        sw.WriteLine(Curve1X[i]);
                        sw.WriteLine(Curve1Y[i]);
                    }
                }
                //Kurve 3
                if (Curve2X.Count > 0 || curveCount > 2)
                {   
                    sw.WriteLine(CurveNames[2]);
                    sw.WriteLine("" + this.ColorPen2.R + ";" + this.ColorPen2.G + ";" + this.ColorPen2.B);
                    sw.WriteLine(Curve2X.Count);
                    for (int i = 0; i < Curve2X.Count; i++)
                    {
                        sw.WriteLine(Curve2X[i]);
                        sw.WriteLine(Curve2Y[i]);
                    }
                }
                //kurve 4 --------------------------------------------------------------------------------
                if (Curve3X.Count > 0 || curveCount > 3)
                {   
                    sw.WriteLine(CurveNames[3]);
                    sw.WriteLine("" + this.ColorPen3.R + ";" + this.ColorPen3.G + ";" + this.ColorPen3.B);
                    sw.WriteLine(Curve3X.Count);
                    for (int i = 0; i < Curve3X.Count; i++)
                    {
                        sw.WriteLine(Curve3X[i]);
                        sw.WriteLine(Curve3Y[i]);
                    }
                }
                
                if (Curve4X.Count > 0 || curveCount > 4)
                {   
                    sw.WriteLine(CurveNames[4]);
                    sw.WriteLine("" + this.ColorPen4.R + ";" + this.ColorPen4.G + ";" + this.ColorPen4.B);
                    sw.WriteLine(Curve4X.Count);
                    for (int i = 0; i < Curve4X.Count; i++)
                    {
                        sw.WriteLine(Curve4X[i]);
                        sw.WriteLine(Curve4Y[i]);
                    }
                }
                //Kurve 6 
                if (Curve5X.Count > 0 || curveCount > 5)
                {   
                    sw.WriteLine(CurveNames[5]);
                    sw.WriteLine("" + this.ColorPen5.R + ";" + this.ColorPen5.G + ";" + this.ColorPen5.B);
                    sw.WriteLine(Curve5X.Count);
                    for (int i = 0; i < Curve5X.Count; i++)
                    {
                        sw.WriteLine(Curve5X[i]);
                        sw.WriteLine(Curve5Y[i]);
                    }
                }
                //kurve 7
                if (Curve6X.Count > 0 || curveCount > 6)
                {   
                    sw.WriteLine(CurveNames[6]);
                    sw.WriteLine("" + this.ColorPen6.R + ";" + this.ColorPen6.G + ";" + this.ColorPen6.B);
                    sw.WriteLine(Curve6X.Count);
                    for (int i = 0; i < Curve6X.Count; i++)
                    {
                        sw.WriteLine(Curve6X[i]);
                        sw.WriteLine(Curve6Y[i]);
                    }
                }

                if (Curve7X.Count > 0 || curveCount > 7)
                {   
                    sw.WriteLine(CurveNames[7]);
                    sw.WriteLine("" + this.ColorPen7.R + ";" + this.ColorPen7.G + ";" + this.ColorPen7.B);
                    sw.WriteLine(Curve7X.Count);
                    for (int i = 0; i < Curve7X.Count; i++)
                    {
                        sw.WriteLine(Curve7X[i]);
                        sw.WriteLine(Curve7Y[i]);
                    }
                }
                //Kurve 9
                if (Curve8X.Count > 0 || curveCount > 8)
                {   
                    sw.WriteLine(CurveNames[8]);
                    sw.WriteLine("" + this.ColorPen8.R + ";" + this.ColorPen8.G + ";" + this.ColorPen8.B);
                    sw.WriteLine(Curve8X.Count);
                    for (int i = 0; i < Curve8X.Count; i++)
                    {
                        sw.WriteLine(Curve8X[i]);
                        sw.WriteLine(Curve8Y[i]);
                    }
                }
                //Kurve 10
                if (Curve9X.Count > 0)
                {   
                    // Slot 9 has no curveCount test; curveCount is at most 9, so such a test could
                    // never be true.
                    sw.WriteLine(CurveNames[9]);
                    sw.WriteLine("" + this.ColorPen9.R + ";" + this.ColorPen9.G + ";" + this.ColorPen9.B);
                    sw.WriteLine(Curve9X.Count);
                    for (int i = 0; i < Curve9X.Count; i++)
                    {
                        sw.WriteLine(Curve9X[i]);
                        sw.WriteLine(Curve9Y[i]);
                    }
                }
                // Closing flushes the written lines to the file.
                sw.Close();
            }
        }

        //Laden von gesicherten Chartdaten
        private void loadChart(string filePath)
        {
            int Counter = 0;
            string strCounter;
            string[] strRGB = new string[3];
            Color scColor = new Color();
            // Reads the layout saveChart writes, line by line; buttonLoad_Click clears the control
            // before calling it.
            System.IO.StreamReader sr = new System.IO.StreamReader(filePath);
            if (sr != null)
            {
                // setPoint below only raises the stored index, so after loading it holds the
                // highest slot filled.
                curveCount = Convert.ToInt32(sr.ReadLine());
                // Titles are whole lines, so a title cannot contain a line break.
                topTitle = sr.ReadLine();
                bottomTitle = sr.ReadLine();
                // Axis values go straight into the fields; the repaint at the end applies them.
                xMax = Convert.ToDouble(sr.ReadLine());
                xMin = Convert.ToDouble(sr.ReadLine());
                xGap = Convert.ToDouble(sr.ReadLine());
                yMax = Convert.ToDouble(sr.ReadLine());
                yMin = Convert.ToDouble(sr.ReadLine());
                yGap = Convert.ToDouble(sr.ReadLine());
                
                strCounter = sr.ReadLine();
                strRGB = strCounter.Split(';');
                // The colour line splits at ';' into three byte values, and the resulting colour
                // is opaque because no alpha was stored.
                scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                GraphPBox.BackColor = scColor;
                AxisPBox.BackColor = scColor;

                // ReadLine returns null at the end of the file, so a slot whose name line is
                // missing is skipped and its CurveNames entry becomes null. Files from saveChart
                // stop after the last slot they wrote.
                CurveNames[0] = sr.ReadLine();
                if (CurveNames[0] != null)
                {
                    // The colour is read before the points, so setPoint, which copies ColorPen0
                    // and CurveNames[0] into the legend and cut menu, shows the loaded values.
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen0 = scColor;
                    // The count says how many X and Y line pairs follow. A count of 0 restores an
                    // empty placeholder slot that keeps later slots at their indices; its legend
                    // entry stays hidden because setPoint is never called for it.
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX0 = Convert.ToDouble(sr.ReadLine());
                        double strY0 = Convert.ToDouble(sr.ReadLine());
                        // setPoint also raises curveCount and reveals the slot's controls and grid
                        // columns.
                        setPoint(0, strX0, strY0);
                    }
                }
                //Kurve 2
                CurveNames[1] = sr.ReadLine();
                if (CurveNames[1] != null)
                {
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen1 = scColor;
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX1 = Convert.ToDouble(sr.ReadLine());
                        double strY1 = Convert.ToDouble(sr.ReadLine());
                        setPoint(1, strX1, strY1);
                    }
                }
                //KURVE 3
                CurveNames[2] = sr.ReadLine();
                if (CurveNames[2] != null)
                {
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen2 = scColor;
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX2 = Convert.ToDouble(sr.ReadLine());
                        double strY2 = Convert.ToDouble(sr.ReadLine());
                        setPoint(2, strX2, strY2);
                    }
                }
                CurveNames[3] = sr.ReadLine();
                if (CurveNames[3] != null)
                {
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen3 = scColor;
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX3 = Convert.ToDouble(sr.ReadLine());
                        double strY3 = Convert.ToDouble(sr.ReadLine());
                        setPoint(3, strX3, strY3);
                    }
                }
                CurveNames[4] = sr.ReadLine();
                if (CurveNames[4] != null)
                {
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen4 = scColor;
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX4 = Convert.ToDouble(sr.ReadLine());
                        double strY4 = Convert.ToDouble(sr.ReadLine());
                        setPoint(4, strX4, strY4);
                    }
                }
                CurveNames[5] = sr.ReadLine();
                if (CurveNames[5] != null)
                {
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen5 = scColor;
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX5 = Convert.ToDouble(sr.ReadLine());
                        double strY5 = Convert.ToDouble(sr.ReadLine());
                        setPoint(5, strX5, strY5);
                    }
                }
                CurveNames[6] = sr.ReadLine();
                if (CurveNames[6] != null)
                {
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen6 = scColor;
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX6 = Convert.ToDouble(sr.ReadLine());
                        double strY6 = Convert.ToDouble(sr.ReadLine());
                        setPoint(6, strX6, strY6);
                    }
                }
                CurveNames[7] = sr.ReadLine();
                if (CurveNames[7] != null)
                {
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen7 = scColor;
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX7 = Convert.ToDouble(sr.ReadLine());
                        double strY7 = Convert.ToDouble(sr.ReadLine());
                        setPoint(7, strX7, strY7);
                    }
                }
                CurveNames[8] = sr.ReadLine();
                if (CurveNames[8] != null)
                {
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen8 = scColor;
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX8 = Convert.ToDouble(sr.ReadLine());
                        double strY8 = Convert.ToDouble(sr.ReadLine());
                        setPoint(8, strX8, strY8);
                    }
                }
                // Slot 9 is read the same way, and any lines after it are ignored.
                CurveNames[9] = sr.ReadLine();
                if (CurveNames[9] != null)
                {
                    strCounter = sr.ReadLine();
                    strRGB = strCounter.Split(';');
                    scColor = Color.FromArgb(Convert.ToByte(strRGB[0]), Convert.ToByte(strRGB[1]), Convert.ToByte(strRGB[2]));
                    ColorPen9 = scColor;
                    Counter = Convert.ToInt32(sr.ReadLine());
                    for (int i = 0; i < Counter; i++)
                    {
                        double strX9 = Convert.ToDouble(sr.ReadLine());
                        double strY9 = Convert.ToDouble(sr.ReadLine());
                        setPoint(9, strX9, strY9);
                    }
                }
                // The grid and both boxes are refreshed once after all points, rather than once
                // per point.
                sr.Close();
                setEData();
                AxisPBox.Invalidate();
                GraphPBox.Invalidate();
            }
        }

        #region Properties

        /// <summary>
        /// Axis properties store the value and invalidate both boxes; the pixel factors are
        /// recomputed on the next paint. The value is taken as given.
        /// </summary>
        [System.ComponentModel.Description("Minimaler X-Wert")]
        [System.ComponentModel.Category("Achseneinstellung")]
        public double XMin
        {
            get { return xMin; }
            set
            {
                xMin = value;
                AxisPBox.Invalidate();
                GraphPBox.Invalidate();
            }
        }

        [System.ComponentModel.Description("Maximaler X-Wert")]
        [System.ComponentModel.Category("Achseneinstellung")]
        public double XMax
        {
            get { return xMax; }
            set
            {
                xMax = value;
                AxisPBox.Invalidate();
                GraphPBox.Invalidate();
            }
        }

        /// <summary>
        /// XGap is the tick step used by the loops in DrawKoord and DrawGrid. buttonScaling_Click
        /// only accepts steps above zero, while this setter takes the value as given.
        /// </summary>
        [System.ComponentModel.Description("X-Achseneinteilung")]
        [System.ComponentModel.Category("Achseneinstellung")]
        public double XGap
        {
            get { return xGap; }
            set
            {
                xGap = value;
                AxisPBox.Invalidate();
                GraphPBox.Invalidate();
            }
        }

        /// <summary>
        /// Grid properties repaint only GraphPBox; the toolbar check box keeps its own state.
        /// </summary>
        [System.ComponentModel.Description("X-Grid")]
        [System.ComponentModel.Category("Achseneinstellung")]
        public bool XGrid
        {
            get { return xGrid; }
            set
            {
                xGrid = value;
                GraphPBox.Invalidate();
            }
        }

        [System.ComponentModel.Description("Minimaler Y-Wert")]
        [System.ComponentModel.Category("Achseneinstellung")]
        public double YMin
        {
            get { return yMin; }
            set
            {
                yMin = value;
                AxisPBox.Invalidate();
                GraphPBox.Invalidate();
            }
        }

        [System.ComponentModel.Description("Maximaler Y-Wert")]
        [System.ComponentModel.Category("Achseneinstellung")]
        public double YMax
        {
            get { return yMax; }
            set
            {
                yMax = value;
                AxisPBox.Invalidate();
                GraphPBox.Invalidate();
            }
        }

        [System.ComponentModel.Description("Y-Achseneinteilung")]
        [System.ComponentModel.Category("Achseneinstellung")]
        public double YGap
        {
            get { return yGap; }
            set
            {
                yGap = value;
                AxisPBox.Invalidate();
                GraphPBox.Invalidate();
            }
        }

        [System.ComponentModel.Description("Y-Grid")]
        [System.ComponentModel.Category("Achseneinstellung")]
        public bool YGrid
        {
            get { return yGrid; }
            set
            {
                yGrid = value;
                GraphPBox.Invalidate();
            }
        }

        /// <summary>
        /// Title properties repaint only AxisPBox, where DrawTitle draws.
        /// </summary>
        [System.ComponentModel.Description("Bild Überschrift")]
        [System.ComponentModel.Category("Beschriftung")]
        public string TopTitle
        {
            get { return topTitle; }
            set
            {
                topTitle = value;
                AxisPBox.Invalidate();
            }
        }

        [System.ComponentModel.Description("Bild Unterschrift")]
        [System.ComponentModel.Category("Beschriftung")]
        public string BottomTitle
        {
            get { return bottomTitle; }
            set
            {
                bottomTitle = value;
                AxisPBox.Invalidate();
            }
        }

        /// <summary>
        /// Toolbar properties only show or hide one button. All buttons dock to the left, so the
        /// remaining ones close the gap.
        /// </summary>
        [System.ComponentModel.Description("X-Grid Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool XGridButton
        {
            get { return checkButtonXGrid.Visible; }
            set { checkButtonXGrid.Visible = value; }
        }
        [System.ComponentModel.Description("Y-Grid Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool YGridButton
        {
            get { return checkButtonYGrid.Visible; }
            set { checkButtonYGrid.Visible = value; }
        }

        [System.ComponentModel.Description("Manuelle Skalierung Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool ScallingButton
        {
            get { return buttonScaling.Visible; }
            set { buttonScaling.Visible = value; }
        }

        [System.ComponentModel.Description("Automatische Skalierung Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool AutoScaleButton
        {
            get { return buttonAutoScale.Visible; }
            set { buttonAutoScale.Visible = value; }
        }

        [System.ComponentModel.Description("Editor Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool EditorButton
        {
            get { return checkButtonEditor.Visible; }
            set { checkButtonEditor.Visible = value; }
        }

        [System.ComponentModel.Description("Legende Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool LegendButton
        {
            get { return checkButtonLegend.Visible; }
            set { checkButtonLegend.Visible = value; }
        }

        [System.ComponentModel.Description("Alle Kurven löschen Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool AllClearButton
        {
            get { return buttonAllClear.Visible; }
            set { buttonAllClear.Visible = value; }
        }

        [System.ComponentModel.Description("Letzte Kurve löschen Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool LastClearButton
        {
            get { return buttonLastClear.Visible; }
            set { buttonLastClear.Visible = value; }
        }

        [System.ComponentModel.Description("Schriftstärke Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool PenScaleButton
        {
            get { return checkButtonPenScale.Visible; }
            set { checkButtonPenScale.Visible = value; }
        }

        [System.ComponentModel.Description("Hintergrundfarbe Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool BackColorButton
        {
            get { return buttonBackColor.Visible; }
            set { buttonBackColor.Visible = value; }
        }

        [System.ComponentModel.Description("Schwarz/Weiß Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool ColorBlackButton
        {
            get { return checkButtonColorBlack.Visible; }
            set { checkButtonColorBlack.Visible = value; }
        }

        [System.ComponentModel.Description("Über-/Unterschrift Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool TitleButton
        {
            get { return buttonTitle.Visible; }
            set { buttonTitle.Visible = value; }
        }

        [System.ComponentModel.Description("Drucken Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool PrintButton
        {
            get { return buttonPrint.Visible; }
            set { buttonPrint.Visible = value; }
        }

        [System.ComponentModel.Description("Zoom Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool ZoomButton
        {
            get { return checkButtonZoom.Visible; }
            set { checkButtonZoom.Visible = value; }
        }

        [System.ComponentModel.Description("Info Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool InfoButton
        {
            get { return buttonInfo.Visible; }
            set { buttonInfo.Visible = value; }
        }

        [System.ComponentModel.Description("Speicher Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool SaveButton
        {
            get { return buttonSave.Visible; }
            set { buttonSave.Visible = value; }
        }

        [System.ComponentModel.Description("Laden Button einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool LoadButton
        {
            get { return buttonLoad.Visible; }
            set { buttonLoad.Visible = value; }
        }

        /// <summary>
        /// Hides the whole toolbar strip; the split container below docks Fill and takes the freed
        /// height.
        /// </summary>
        [System.ComponentModel.Description("ButtonLeiste einblenden/ausblenden")]
        [System.ComponentModel.Category("Buttonleiste")]
        public bool ButtonPanel
        {
            get { return BPanel.Visible; }
            set { BPanel.Visible = value; }
        }

        /// <summary>
        /// Colour properties set the pen colour, repaint the curve and update the legend swatch and
        /// the cut item colour, the same three places the colour dialog updates.
        /// </summary>
        [System.ComponentModel.Description("Kurve 0")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor0
        {
            get { return ColorPen0; }
            set
            {
                ColorPen0 = value;
                GraphPBox.Invalidate();
                ColorCurve0.BackColor = ColorPen0;
                cutCurve0.ForeColor = ColorPen0;
            }
        }

        [System.ComponentModel.Description("Kurve 1")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor1
        {
            get { return ColorPen1; }
            set
            {
                ColorPen1 = value;
                GraphPBox.Invalidate();
                ColorCurve1.BackColor = ColorPen1;
                cutCurve1.ForeColor = ColorPen1;
            }
        }

        [System.ComponentModel.Description("Kurve 2")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor2
        {
            get { return ColorPen2; }
            set
            {
                ColorPen2 = value;
                GraphPBox.Invalidate();
                ColorCurve2.BackColor = ColorPen2;
                cutCurve2.ForeColor = ColorPen2;
            }
        }

        [System.ComponentModel.Description("Kurve 3")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor3
        {
            get { return ColorPen3; }
            set
            {
                ColorPen3 = value;
                GraphPBox.Invalidate();
                ColorCurve3.BackColor = ColorPen3;
                cutCurve3.ForeColor = ColorPen3;
            }
        }

        [System.ComponentModel.Description("Kurve 4")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor4
        {
            get { return ColorPen4; }
            set
            {
                ColorPen4 = value;
                GraphPBox.Invalidate();
                ColorCurve4.BackColor = ColorPen4;
                cutCurve4.ForeColor = ColorPen4;
            }
        }

        [System.ComponentModel.Description("Kurve 5")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor5
        {
            get { return ColorPen5; }
            set
            {
                ColorPen5 = value;
                GraphPBox.Invalidate();
                ColorCurve5.BackColor = ColorPen5;
                cutCurve5.ForeColor = ColorPen5;
            }
        }

        [System.ComponentModel.Description("Kurve 6")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor6
        {
            get { return ColorPen6; }
            set
            {
                ColorPen6 = value;
                GraphPBox.Invalidate();
                ColorCurve6.BackColor = ColorPen6;
                cutCurve6.ForeColor = ColorPen6;
            }
        }

        [System.ComponentModel.Description("Kurve 7")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor7
        {
            get { return ColorPen7; }
            set
            {
                ColorPen7 = value;
                GraphPBox.Invalidate();
                ColorCurve7.BackColor = ColorPen7;
                cutCurve7.ForeColor = ColorPen7;
            }
        }

        [System.ComponentModel.Description("Kurve 8")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor8
        {
            get { return ColorPen8; }
            set
            {
                ColorPen8 = value;
                GraphPBox.Invalidate();
                ColorCurve8.BackColor = ColorPen8;
                cutCurve8.ForeColor = ColorPen8;
            }
        }

        [System.ComponentModel.Description("Kurve 9")]
        [System.ComponentModel.Category("Kurvenfarben")]
        public Color CurveColor9
        {
            get { return ColorPen9; }
            set
            {
                ColorPen9 = value;
                GraphPBox.Invalidate();
                ColorCurve9.BackColor = ColorPen9;
                cutCurve9.ForeColor = ColorPen9;
            }
        }

        /// <summary>
        /// Returns the control's own array, not a copy, so callers see later count changes.
        /// </summary>
        [System.ComponentModel.Description("Gibt die Anzahl Punkte pro Kurve an")]
        [System.ComponentModel.Category("Kurvenpunkte")]
        public int[] CurvePoints
        {
            get { return pointsCount; }
        }

        [System.ComponentModel.Description("Gibt die Anzahl der vorhandenen Kurven an.\r\n-1: Keine Kurve\r\n9: Zehn Kurven")]
        [System.ComponentModel.Category("Kurvenzähler")]
        public int Counter
        {
            // -1 means no slot was written. Otherwise it is the index of the highest slot written.
            get { return curveCount; }
        }

        /// <summary>
        /// Switching language reruns german() or english(), which also resets every curve name to
        /// that language's defaults. Grid column names follow at the next setEData.
        /// </summary>
        [System.ComponentModel.Description("Deutsch einschalten")]
        [System.ComponentModel.Category("Spracheinstellung")]
        public bool Germanlanguage
        {
            get { return ger; }
            set 
            { 
                ger = value;
                if (ger)
                    german();
                else
                    english();
            }

        }
        #endregion

        #region Coordinate Click-Event
        //Click-Event mit Koordinateninformation für MainMode zur Berechnung des Messpunktes(Cursor)
        public event CoordClickEventHandler CoordClick;
        /// <summary>
        /// Raises CoordClick with this control as sender; GraphPBox_MouseClick calls it only in
        /// coordinate mode on a left click. Being protected virtual, a subclass can override it to
        /// act before or instead of the event.
        /// </summary>
        protected virtual void OnCoordClick(CoordClickEventArgs e)
        {
            if (CoordClick != null)
            {
                CoordClick(this, e);
            }
        }
        #endregion

    }
}
