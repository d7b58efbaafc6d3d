/*
 * Turns the ranges in btdConfiguration into closed Point outlines of compass sectors on
 * flashMapBox, and runs the local warning and alert sound. Each outline is centred at (Width / 2,
 * Width / 2). A range becomes pixels as range * (Width / 2) / dRange, so dRange reaches the map
 * edge, and each arc is sampled every 11.25 degrees through Calc_Adj and Calc_Opp. Near zones lie
 * between the ohRange and vRange arcs, and far zones between the vRange arc and the edge.
 * Local_Sounder counts calls in sounderCount and plays through Play_Sound, while Clear_Warning and
 * Clear_Alert stop the shared sounder and reset that count.
 */
using System;
using System.Data.SQLite;
using System.Windows.Forms;
using System.Drawing;
using System.Media;

namespace VelvoBex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Fills swVicin with the south-west near zone. x offsets are subtracted (west) and y
        /// offsets added (down the screen), at angles from 22.5 to 67.5 degrees below the west
        /// axis. point0 and point6 to point9 lie on the ohRange arc and point1 to point5 on the
        /// vRange arc. The loop steps across on the 67.5 line, sweeps the vRange arc to 22.5,
        /// crosses back, then sweeps the ohRange arc back toward 67.5.
        /// </summary>
        private void Calc_SW_Region()
        {
            // Pixel radius is range * Width / 2 / dRange, worked left to right in integers.
            // Multiplying first keeps a range below dRange from truncating to zero: with Width
            // 300, dRange 40 and a range of 20 it is 6000 / 2 / 40 = 75. A dRange of 0 throws
            // DivideByZeroException. The y centre is also taken from Width, so the outline sits in
            // a Width-by-Width square at the box's top-left.
            Point point0 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            // Same 67.5-degree line as point0, but on the vRange arc; this starts the sweep.
            Point point1 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point2 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25));
            Point point3 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45));
            Point point4 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75));
            // point5 ends the vRange sweep at 22.5 degrees, and point6 crosses to the ohRange arc
            // at that same angle.
            Point point5 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            Point point6 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            Point point7 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75));
            Point point8 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45));
            Point point9 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25));

            // point0 is repeated as the eleventh entry, so walking the array pairwise returns to
            // the start and the outline is closed.
            swVicin = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// Fills nVicin with the near zone centred on due north, 22.5 degrees either side of the
        /// vertical. Every y offset is subtracted (up the screen), while x offsets are subtracted
        /// on the west half and added on the east half. Because angles are measured from the
        /// horizontal, 67.5 and 78.75 on each side plus 90 give the five points of each arc.
        /// </summary>
        private void Calc_N_Region()
        {
            Point point0 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
            flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point1 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point2 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));
            // At 90 degrees the x offset is zero and the y offset is the whole pixel radius, so
            // the top of the vRange arc is written without Calc_Adj or Calc_Opp.
            Point point3 = new Point(flashMapBox.Width / 2, flashMapBox.Width / 2 - (btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange);
            Point point4 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));
            Point point5 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            // point6 crosses from the vRange arc to the ohRange arc on the east 67.5 line. Points
            // 6 to 9 then run back westward, so the two arcs are traced in opposite directions and
            // the outline does not cross itself.
            Point point6 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point7 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));
            Point point8 = new Point(flashMapBox.Width / 2, flashMapBox.Width / 2 - (btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange);
            Point point9 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));

            // Eleven entries hold ten distinct corners; this is the layout of every zone array
            // built here.
            nVicin = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// Fills sVicin with the near zone centred on due south. It is Calc_N_Region with every y
        /// offset added, so each point is that zone's point reflected across the horizontal line
        /// through the centre.
        /// </summary>
        private void Calc_S_Region()
        {
            Point point0 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
            flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point1 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point2 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));
            // Due south on the vRange arc: the centre column, the pixel radius below the centre.
            Point point3 = new Point(flashMapBox.Width / 2, flashMapBox.Width / 2 + (btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange);
            Point point4 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));
            Point point5 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point6 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point7 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));
            // Due south on the ohRange arc, midway along the return sweep.
            Point point8 = new Point(flashMapBox.Width / 2, flashMapBox.Width / 2 + (btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange);
            Point point9 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.ohRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));

            sVicin = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// Fills wDist with the far zone centred on due west, 22.5 degrees above and below the
        /// horizontal. The edge arc uses Width / 2, the pixel radius that dRange maps to, and the
        /// other arc is at vRange. point0 to point2 and point9 are above the centre line (y
        /// subtracted), and point4 to point7 are below it (y added).
        /// </summary>
        private void Calc_W_D_Region()
        {
            // Worked example with Width 300, dRange 40 and vRange 20: the radius is 75,
            // Calc_Adj(75, 22.5) = 69 and Calc_Opp(75, 22.5) = 28, so point0 is (150 - 69, 150 -
            // 28) = (81, 122).
            Point point0 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            // On the edge arc with Width 300, Calc_Adj(150, 22.5) = 138 and Calc_Opp(150, 22.5) =
            // 57, giving (12, 93).
            Point point1 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 22.5),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 22.5));
            Point point2 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 11.25),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 11.25));
            // Due west on the edge arc is the left edge at mid-height, x = 0.
            Point point3 = new Point(0, flashMapBox.Width / 2);
            Point point4 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 11.25),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 11.25));
            Point point5 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 22.5),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 22.5));
            // Back on the vRange arc below the centre line. The sweep returns through due west
            // (point8) to 11.25 degrees above it (point9).
            Point point6 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            Point point7 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25));
            // Due west on the vRange arc: the radius is subtracted from x, and y stays on the
            // centre line.
            Point point8 = new Point(flashMapBox.Width / 2 - (btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, flashMapBox.Width / 2);
            Point point9 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25));

            // Every far-zone array uses this index layout: indexes 1 to 5 on the edge arc, and 0
            // plus 6 to 9 on the vRange arc.
            wDist = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// Fills eDist with the far zone centred on due east. It is Calc_W_D_Region with every x
        /// offset added instead of subtracted, a mirror about the vertical line x = Width / 2.
        /// </summary>
        private void Calc_E_D_Region()
        {
            Point point0 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            Point point1 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 22.5),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 22.5));
            Point point2 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 11.25),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 11.25));
            // Due east on the edge arc. Each half truncates separately: Width 301 gives 150 + 150
            // = 300, the last pixel column, and Width 300 also gives 300, the column just past 0
            // to 299.
            Point point3 = new Point(flashMapBox.Width / 2 + (flashMapBox.Width / 2), flashMapBox.Width / 2);
            Point point4 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 11.25),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 11.25));
            Point point5 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 22.5),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 22.5));
            Point point6 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            Point point7 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25));
            // Due east on the vRange arc: the radius is added to x, on the centre line.
            Point point8 = new Point(flashMapBox.Width / 2 + (btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, flashMapBox.Width / 2);
            Point point9 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25));

            eDist = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// Fills neDist with the far zone between 22.5 and 67.5 degrees above the east axis, with x
        /// added and y subtracted. The edge arc runs from 67.5 down to 22.5 (point1 to point5), and
        /// the vRange arc runs back up from 22.5 to 56.25 (point6 to point9), closing at point0 on
        /// 67.5.
        /// </summary>
        private void Calc_NE_D_Region()
        {
            Point point0 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point1 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 67.5),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 67.5));
            Point point2 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 56.25),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 56.25));
            // 45 degrees is the middle of the sector, where cos and sin are equal. With radius 150
            // both offsets are 106, so for Width 300 the point is (256, 44).
            Point point3 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 45),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 45));
            Point point4 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 33.75),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 33.75));
            Point point5 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 22.5),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 22.5));
            Point point6 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            Point point7 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75));
            Point point8 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45));
            Point point9 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25));

            neDist = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// Fills nwDist with the same sector shape as neDist mirrored to the west: both x and y
        /// offsets are subtracted, covering 22.5 to 67.5 degrees above the west axis.
        /// </summary>
        private void Calc_NW_D_Region()
        {
            Point point0 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point1 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 67.5),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 67.5));
            Point point2 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 56.25),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 56.25));
            // The 45-degree midpoint of the edge arc; with Width 300 both offsets are 106, giving
            // (44, 44).
            Point point3 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 45),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 45));
            Point point4 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 33.75),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 33.75));
            Point point5 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 22.5),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 22.5));
            Point point6 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            Point point7 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75));
            Point point8 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45));
            Point point9 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25));

            nwDist = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// Fills seDist with x and y offsets both added, 22.5 to 67.5 degrees below the east axis.
        /// It is the reflection of neDist across the horizontal centre line.
        /// </summary>
        private void Calc_SE_D_Region()
        {
            Point point0 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point1 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 67.5),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 67.5));
            Point point2 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 56.25),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 56.25));
            Point point3 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 45),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 45));
            Point point4 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 33.75),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 33.75));
            Point point5 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 22.5),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 22.5));
            Point point6 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            Point point7 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75));
            Point point8 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45));
            Point point9 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25));

            seDist = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// Fills swDist with x subtracted and y added, below the west axis. It spans the same
        /// angles as swVicin, bounded by the vRange arc and the edge arc.
        /// </summary>
        private void Calc_SW_D_Region()
        {
            // point0 and point6 to point9 are the same vRange points as swVicin's point1 to
            // point5, so the near and far south-west zones meet along one arc without a gap.
            Point point0 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point1 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 67.5),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 67.5));
            Point point2 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 56.25),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 56.25));
            Point point3 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 45),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 45));
            Point point4 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 33.75),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 33.75));
            Point point5 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 22.5),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 22.5));
            Point point6 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5));
            Point point7 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75));
            Point point8 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 45));
            Point point9 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25),
                 flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25));

            swDist = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };

        }

        /// <summary>
        /// Builds the north far-zone outline, between the vRange arc and the map edge from 67.5
        /// on the west side through due north to 67.5 on the east side.
        /// </summary>
        private void Calc_N_D_Region()
        {
            // point0 coincides with nVicin's point1, and points 6 to 9 match nVicin's points 5, 4,
            // 3 and 2, so the near and far north zones share their vRange boundary.
            Point point0 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point1 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 67.5),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 67.5));
            Point point2 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 78.75),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 78.75));
            // Due north on the outer arc is the top edge of the map at mid-width.
            Point point3 = new Point(flashMapBox.Width / 2, 0);
            Point point4 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 78.75),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 78.75));
            Point point5 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 67.5),
                flashMapBox.Width / 2 - Calc_Opp((flashMapBox.Width / 2), 67.5));
            Point point6 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point7 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));
            Point point8 = new Point(flashMapBox.Width / 2, flashMapBox.Width / 2 - (btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange);
            Point point9 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 - Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));

            nDist = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// Builds the south far-zone outline. It mirrors the north far zone with every y offset
        /// added instead of subtracted.
        /// </summary>
        private void Calc_S_D_Region()
        {
            // Shares its vRange points with sVicin: point0 with sVicin's point1, and points 6 to 9
            // with sVicin's points 5 down to 2.
            Point point0 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point1 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 67.5),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 67.5));
            Point point2 = new Point(flashMapBox.Width / 2 - Calc_Adj((flashMapBox.Width / 2), 78.75),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 78.75));
            // Due south on the outer arc is the bottom edge of the map at mid-width.
            Point point3 = new Point(flashMapBox.Width / 2, flashMapBox.Width / 2 + (flashMapBox.Width / 2));
            Point point4 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 78.75),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 78.75));
            Point point5 = new Point(flashMapBox.Width / 2 + Calc_Adj((flashMapBox.Width / 2), 67.5),
                flashMapBox.Width / 2 + Calc_Opp((flashMapBox.Width / 2), 67.5));
            Point point6 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5));
            Point point7 = new Point(flashMapBox.Width / 2 + Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));
            Point point8 = new Point(flashMapBox.Width / 2, flashMapBox.Width / 2 + (btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange);
            Point point9 = new Point(flashMapBox.Width / 2 - Calc_Adj((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75),
                flashMapBox.Width / 2 + Calc_Opp((btdConfiguration.vRange) * flashMapBox.Width / 2 / btdConfiguration.dRange, 78.75));

            sDist = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point0 };
        }

        /// <summary>
        /// The side next to an angle in degrees from the horizontal axis, radius * cos, truncated
        /// to whole pixels.
        /// </summary>
        private int Calc_Adj(int radius, double angle)
        {
            // Degrees become radians as angle * PI / 180. The angles passed here all lie between
            // 11.25 and 78.75, where cos is positive, so for a non-negative radius the cast
            // truncates downward and moves the point up to one pixel toward the centre. Radius 150
            // at 22.5 degrees gives 150 * 0.92388 = 138.58, returned as 138.
            return (int)(radius * Math.Cos(angle * Math.PI / 180));
        }

        /// <summary>
        /// The side opposite an angle in degrees from the horizontal axis, radius * sin, truncated
        /// to whole pixels.
        /// </summary>
        private int Calc_Opp(int radius, double angle)
        {
            // Radius 150 at 22.5 degrees gives 150 * 0.38268 = 57.40, returned as 57. sin(67.5)
            // and cos(22.5) are mathematically equal, which is why the 67.5 and 22.5 points of a
            // sector are the same offsets swapped between x and y.
            return (int)(radius * Math.Sin(angle * Math.PI / 180));
        }

        /// <summary>
        /// Sounds the chosen sound each soundRepeatTime seconds while a warning or alert is active,
        /// its local sounder enabled and not snoozed. An alert comes before the warning.
        /// </summary>
        private void Local_Sounder()
        {
            // Counts calls per repeat. Tracing the counter: the first sounding call sees 0 and
            // plays, then the count goes 1, 2, 3, 4 and back to 0, so calls 1, 6 and 11 play.
            const int soundRepeatTime = 5;
            // A snooze mutes only its own kind, so a snoozed alert still lets an active, enabled
            // warning sound.
            bool alertSounding = alertActive && clientConfiguration.localAlertEnabled && !alertSnooze;
            bool warningSounding = warningActive && clientConfiguration.localWarningEnabled && !warningSnooze;
            if (alertSounding || warningSounding)
            {
                // The counter is reset whenever nothing is sounding, so a newly raised warning or
                // alert plays on its first call instead of waiting out a cycle.
                if (sounderCount == 0)
                {
                    // When both are sounding, the alert sound is chosen. Moving from warning to
                    // alert mid-cycle does not reset sounderCount, so the alert sound starts only
                    // when the counter wraps to 0.
                    Play_Sound(alertSounding ? clientConfiguration.alertSoundIndex : clientConfiguration.warningSoundIndex);
                }
                // The modulo keeps the counter in the range 0 to 4, however long the sound stays
                // active.
                sounderCount = (sounderCount + 1) % soundRepeatTime;
            }
            else
            {
                sounderCount = 0;
            }
        }

        /// <summary>
        /// Plays the sound at this index of the list Set_Client_Controls fills. Play returns at
        /// once; PlaySync would block the form.
        /// </summary>
        private void Play_Sound(int soundIndex)
        {
            // soundIndex selects by position, so this order must match the order of the list the
            // index comes from. An index outside 0 to 3 throws IndexOutOfRangeException.
            string[] sounds = { "Thunder", "Alarm_Beep", "Alarm_Short", "Alarm_Siren" };
            // Each call builds a new SoundPlayer over the named resource and stores it in sounder,
            // so Clear_Warning and Clear_Alert reach only the most recently created player. The
            // cast throws InvalidCastException if the resource is not a Stream.
            sounder = new SoundPlayer((System.IO.Stream)VelvoBex.Properties.Resources.ResourceManager.GetObject(sounds[soundIndex]));
            sounder.Play();
        }

        /// <summary>
        /// Hides the warning clear button. With stopSound it also stops the shared sounder, which
        /// may be playing the alert sound, because both go through that one player. The null check
        /// covers the state before anything has played. warningActive and warningSnooze are left
        /// unchanged, so if Local_Sounder still finds a warning sounding, the zeroed counter makes
        /// it play on the next call.
        /// </summary>
        private void Clear_Warning(bool stopSound)
        {
            if (stopSound && sounder != null)
            {
                sounder.Stop();
                // Zeroing the counter makes the next sounding call of Local_Sounder play at once.
                sounderCount = 0;
            }
            // The button is hidden whether or not sound was stopped.
            warningClearButton.Visible = false;
        }

        /// <summary>
        /// Takes the same steps as Clear_Warning for the alert button. Stopping sounder also
        /// silences a warning sound, since both share that player, and alertActive and alertSnooze
        /// are left as they are.
        /// </summary>
        private void Clear_Alert(bool stopSound)
        {
            if (stopSound && sounder != null)
            {
                sounder.Stop();
                // Zeroing the counter makes the next sounding call of Local_Sounder play at once.
                sounderCount = 0;
            }
            alertClearButton.Visible = false;
        }
    }
}
