/*
 * Draws the flash map into a square picture box and keeps its alert display current. Set_Display
 * prunes flashQ by age and count. It sorts the remaining flashes into overhead, vicinity and
 * distant bands and into compass sectors held in dfRegions, stores the band totals in the G
 * fields, and requests a repaint when a total changes. Draw_Lines then renders range rings and,
 * from those same fields, either sector polygons with plotted dots or whole-ring bands.
 * Calc_Regions must fill the sixteen polygon arrays from btdConfiguration's ranges and
 * flashMapBox.Width before Draw_Lines fills them, while Calculate_Flash_Location and
 * Calculate_Dot_Shading place and fade each dot.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data.SQLite;

namespace VelvoBex
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Paints one frame onto a square of side xy pixels centred at xy/2, and does nothing
        /// unless btdConfiguration.connected, so a disconnected view stays blank. Ranges are scaled
        /// so that dRange reaches the map edge: xy 400 and dRange 40 give 200 / 40 = 5 pixels per
        /// range unit.
        /// </summary>
        void Draw_Lines(int xy, PaintEventArgs e)
        {
            if(btdConfiguration.connected)
            {
                Graphics g = e.Graphics;
                int offsetx, offsety;
                // The 2 pixel black pen draws every ring and spoke below.
                Pen blackPen = new Pen(Color.Black, 2);
                // Alpha 102 of 255 makes the red overhead fill and the yellow pen about 40 percent
                // opaque, so rings and dots underneath stay visible.
                Brush brushE = new SolidBrush(Color.FromArgb(102, 255, 0, 0));
                // The pen width is the vicinity band in pixels, the gap between the ohRange and
                // vRange radii, computed in integer steps. With xy 400, dRange 40, vRange 20 and
                // ohRange 5 it is 15 * 200 / 40 = 75. A circle stroked with this width midway
                // between the two rings paints the whole band.
                Pen yellowP = new Pen(Color.FromArgb(102, 255, 255, 0), (btdConfiguration.vRange - btdConfiguration.ohRange) * (xy / 2) / btdConfiguration.dRange);
                
                // calc_OH and calc_V are given the map radius xy / 2. They run before the first
                // read of ohStart, ohEnd, vStart and vEnd below, which serve as the origin and
                // size of the overhead and vicinity circles.
                calc_OH(btdConfiguration.ohRange, xy / 2);
                calc_V(btdConfiguration.vRange, xy / 2);
                int overheadUx, overheadUy, vicMiddlex, vicMiddley;

                // Averaging the two origins and the two sizes gives the bounding box of the circle
                // halfway between the overhead and vicinity rings, the centre line for the wide
                // yellowP stroke.
                overheadUx = (ohStart + vStart) / 2;
                overheadUy = (ohEnd + vEnd) / 2;
                
                // The same halfway box, taken between the vicinity ring and the map edge (origin
                // 0, size xy), is used for the distant band.
                vicMiddlex = vStart / 2;
                vicMiddley = (vEnd + xy) / 2;

                //Used to draw outside edge
                g.DrawArc(blackPen, 1, 1, xy - 2, xy - 2, 0, 360);

                // The vicinity and overhead range rings are drawn in both modes; only the fills
                // below depend on dfFitted.
                g.DrawArc(blackPen, vStart, vStart, vEnd, vEnd, 0, 360);
                g.DrawArc(blackPen, ohStart, ohStart, ohEnd, ohEnd, 0, 360);

                // dfFitted selects the sectored view: eight spoke segments, sixteen sector
                // polygons, the overhead disc and the plotted flash dots. Otherwise only whole
                // bands are shaded and no dots are drawn.
                if (btdConfiguration.dfFitted)
                {
                    // Two fixed fractions of xy, placed symmetrically about the centre because
                    // they sum to 1; each spoke starts on the map border at one of them.
                    int vertTopX = (int)(xy * 0.290909091);
                    int vertBotX = (int)(xy * 0.709090909);

                    // Half the length of the diagonal from (vertTopX, 0) to (vertBotX, xy), with
                    // the integer cast applied before the halving. With xy 400 the ends are 116
                    // and 283, the diagonal is about 433, and dist is 216.
                    int dist = (int)Math.Sqrt(Math.Pow(vertBotX - vertTopX, 2) + Math.Pow(xy, 2)) / 2;

                    // The spoke length is dist less the overhead radius in pixels, split into x
                    // and y steps at 22.5 degrees, so each spoke runs inward from the border and
                    // stops about the overhead radius short of the centre. Example: 216 - 25 = 191
                    // gives offsetx 73 and offsety 176.
                    offsetx = (int)((dist - btdConfiguration.ohRange * (xy /2) / btdConfiguration.dRange) * Math.Sin(22.5 / 180 * Math.PI));
                    offsety = (int)((dist - btdConfiguration.ohRange * (xy / 2) / btdConfiguration.dRange) * Math.Cos(22.5 / 180 * Math.PI));

                    // Eight segments drawn in mirrored pairs. The first four start on the top and
                    // bottom edges at vertTopX and vertBotX; the last four swap x and y so they
                    // start on the left and right edges. Each steps offsetx along its edge and
                    // offsety inward.
                    g.DrawLine(blackPen, vertTopX, 0, vertTopX + offsetx, offsety);
                    g.DrawLine(blackPen, vertBotX - offsetx, xy - offsety, vertBotX, xy);

                    g.DrawLine(blackPen, vertBotX, 0, vertBotX - offsetx, offsety);
                    g.DrawLine(blackPen, vertTopX + offsetx, xy - offsety, vertTopX, xy);

                    g.DrawLine(blackPen, 0, vertTopX, offsety, vertTopX + offsetx);
                    g.DrawLine(blackPen, xy - offsety, vertBotX - offsetx, xy, vertBotX);

                    g.DrawLine(blackPen, 0, vertBotX, offsety, vertBotX - offsetx);
                    g.DrawLine(blackPen, xy - offsety, vertTopX + offsetx, xy, vertTopX);
                    // Each of the sixteen sector polygons is filled only while warningActive is on
                    // and its dfRegions flag is set. The arrays come from Calc_Regions, so that
                    // must have run after the map size and ranges were known.
                    if (dfRegions.west && warningActive)
                    {
                        g.FillPolygon(yellowB, wVicin);
                    }

                    if (dfRegions.east && warningActive)
                    {
                        g.FillPolygon(yellowB, eVicin);
                    }

                    if (dfRegions.northEast && warningActive)
                    {
                        g.FillPolygon(yellowB, neVicin);
                    }

                    if (dfRegions.northWest && warningActive)
                    {
                        g.FillPolygon(yellowB, nwVicin);
                    }

                    if (dfRegions.southEast && warningActive)
                    {
                        g.FillPolygon(yellowB, seVicin);
                    }

                    if (dfRegions.southWest && warningActive)
                    {
                        g.FillPolygon(yellowB, swVicin);
                    }

                    if (dfRegions.north && warningActive)
                    {
                        g.FillPolygon(yellowB, nVicin);
                    }

                    if (dfRegions.south && warningActive)
                    {
                        g.FillPolygon(yellowB, sVicin);
                    }

                    if (dfRegions.westD && warningActive)
                    {
                        g.FillPolygon(yellowB, wDist);
                    }

                    if (dfRegions.eastD && warningActive)
                    {
                        g.FillPolygon(yellowB, eDist);
                    }

                    if (dfRegions.northEastD && warningActive)
                    {
                        g.FillPolygon(yellowB, neDist);
                    }

                    if (dfRegions.northWestD && warningActive)
                    {
                        g.FillPolygon(yellowB, nwDist);
                    }

                    if (dfRegions.southEastD && warningActive)
                    {
                        g.FillPolygon(yellowB, seDist);
                    }

                    if (dfRegions.southWestD && warningActive)
                    {
                        g.FillPolygon(yellowB, swDist);
                    }
                    
                    if (dfRegions.northD && warningActive)
                    {
                        g.FillPolygon(yellowB, nDist);
                    }

                    if (dfRegions.southD && warningActive)
                    {
                        g.FillPolygon(yellowB, sDist);
                    }
                    
                    // The overhead disc uses the red brush and the separate alertActive switch, so
                    // it can show while the sector fills are suppressed, and the reverse.
                    if (dfRegions.overhead && alertActive)
                    {
                        g.FillEllipse(brushE, ohStart, ohStart, ohEnd, ohEnd);
                    }
                    
                    //Draw flashes
                    for (int i = 0; i < flashQ.Count; i++)
                    {
                        // Dequeue followed by Enqueue rotates one entry to the back. Count stays
                        // fixed, so after Count passes every entry has gone round once and the
                        // queue keeps the order that Set_Display's head-based pruning depends on.
                        FlashInfoStruct tFlash = flashQ.Dequeue();
                        // Flashes with direction 999 are placed outside the bitmap by
                        // Calculate_Flash_Location, so they leave no visible dot.
                        Point plotPoint = Calculate_Flash_Location(tFlash.flashDistance, tFlash.flashDirection, xy);
                        flashQ.Enqueue(tFlash);
                        // Older flashes get a lower alpha from Calculate_Dot_Shading and fade
                        // toward transparency. The 8 by 8 ellipse is offset by 4 so it is centred
                        // on the plotted point. Each brush is created and disposed per dot because
                        // its alpha differs.
                        Brush flashBrush = new SolidBrush(Color.FromArgb(Calculate_Dot_Shading(tFlash.flashTime), 0, 0, 0));
                        g.FillEllipse(flashBrush, plotPoint.X - 4, plotPoint.Y - 4, 8, 8);
                        flashBrush.Dispose();
                    }
                    
                }
                else
                {
                    //View is not fitted to distance fitted regions
                    //Overhead
                    if (overheadFlashesG > 0 && alertActive)
                    {
                        // Without sectors, the three totals stored by Set_Display decide the
                        // fills; any overhead flash fills the whole overhead disc.
                        g.FillEllipse(brushE, ohStart, ohStart, ohEnd, ohEnd);
                    }

                    //Vicinity
                    if (vicinityFlashesG > 0 && warningActive)
                    {
                        // With origin and size taken from the halfway circle, the 75 pixel pen in
                        // the example covers the whole vicinity band from ohRange to vRange.
                        g.DrawArc(yellowP, overheadUx, overheadUx, overheadUy, overheadUy, 0, 360);
                    }

                    //Distant
                    if (distantFlashesG > 0 && warningActive)
                    {
                        // The pen is widened to the distant band, dRange minus vRange in pixels
                        // (20 * 200 / 40 = 100 in the example), before its halfway circle is
                        // stroked. Because yellowP is reused, this change must come after the
                        // vicinity stroke above.
                        yellowP.Width = (btdConfiguration.dRange - btdConfiguration.vRange) * (xy / 2) / btdConfiguration.dRange;
                        g.DrawArc(yellowP, vicMiddlex, vicMiddlex, vicMiddley, vicMiddley, 0, 360);
                    }
                }
                // GDI+ pens and brushes hold unmanaged handles, so the three created at the top
                // are released at the end of each paint.
                blackPen.Dispose();
                brushE.Dispose();
                yellowP.Dispose();
            }
        }
        /// <summary>
        /// Maps a flash's age to an alpha value in eight equal steps across a display window of
        /// flashDisplayTime minutes. The oldest eighth gets 53 and the newest 255, each step being
        /// about 1.25 times the one before.
        /// </summary>
        int Calculate_Dot_Shading(DateTime flashTime)
        {
            int factor = 255;
            
            DateTime time = DateTime.Now;
            // The window starts at now minus flashDisplayTime. Each branch compares flashTime with
            // that start plus a multiple of one eighth of the window.
            DateTime calculationTime = DateTime.Now.AddMinutes(-clientConfiguration.flashDisplayTime);
            // The eighth is in whole seconds after integer division; with flashDisplayTime 10 it
            // is 600 / 8 = 75 s.
            int senseTimeEighth = (clientConfiguration.flashDisplayTime * 60) / 8;
            // Anything at or before the end of the first eighth, including flashes older than the
            // window, takes the faintest value. Example with 10 minutes: a flash 100 s old sits
            // 500 s after the window start, inside (450, 525], so it gets 204.
            if (flashTime <= calculationTime.AddSeconds(1 * senseTimeEighth))
            {
                factor = 53;
            }
            else if (flashTime > calculationTime.AddSeconds(senseTimeEighth) && flashTime <= calculationTime.AddSeconds(2 * senseTimeEighth))
            {
                factor = 66;
            }
            else if (flashTime > calculationTime.AddSeconds(2 * senseTimeEighth) && flashTime <= calculationTime.AddSeconds(3 * senseTimeEighth))
            {
                factor = 83;
            }
            else if (flashTime > calculationTime.AddSeconds(3 * senseTimeEighth) && flashTime <= calculationTime.AddSeconds(4 * senseTimeEighth))
            {
                factor = 104;
            }
            else if (flashTime > calculationTime.AddSeconds(4 * senseTimeEighth) && flashTime <= calculationTime.AddSeconds(5 * senseTimeEighth))
            {
                factor = 130;
            }
            else if (flashTime > calculationTime.AddSeconds(5 * senseTimeEighth) && flashTime <= calculationTime.AddSeconds(6 * senseTimeEighth))
            {
                factor = 163;
            }
            else if (flashTime > calculationTime.AddSeconds(6 * senseTimeEighth) && flashTime <= calculationTime.AddSeconds(7 * senseTimeEighth))
            {
                factor = 204;
            }
            else if (flashTime > calculationTime.AddSeconds(7 * senseTimeEighth) && flashTime <= calculationTime.AddSeconds(8 * senseTimeEighth))
            {
                factor = 255;
            }

            // A flashTime later than now matches no branch and keeps the initial 255.
            return factor;
        }

        /// <summary>
        /// Converts a flash's distance and its bearing in degrees (0 north, clockwise) into a pixel
        /// on the xy square, centred at xy/2, with dRange at the map edge. Screen y grows downward,
        /// so northward offsets are subtracted from Y.
        /// </summary>
        Point Calculate_Flash_Location(int dist, int dir, int xy)
        {
            // Both coordinates of the centre are xy/2, so an odd xy rounds the centre down by half
            // a pixel.
            Point mapCenter = new Point(xy / 2, xy / 2);
            Point plotPoint = new Point(0, 0);
            double offset, pythfirst, pythsecond;
            // Bearings are handled per quadrant. Each quadrant after the first subtracts its
            // starting angle and reuses first-quadrant cos and sin, swapping which term moves X
            // and which moves Y and choosing the signs.
            double directionAsAngleInRadians = Math.PI * dir / 180;
            if (dir > 0 && dir < 90)
            {
                // The offset is computed in integers before it becomes a double, so it is
                // truncated: xy 400, dRange 40 and dist 30 give 200 * 30 / 40 = 150. A bearing of
                // 45 then gives cos and sin terms of 106.07, plotting at (306, 94).
                offset = (xy / 2) * dist / btdConfiguration.dRange;
                pythfirst = offset * Math.Cos(directionAsAngleInRadians);
                pythsecond = offset * Math.Sin(directionAsAngleInRadians);
                plotPoint.X = mapCenter.X + (int)pythsecond;
                plotPoint.Y = mapCenter.Y - (int)pythfirst;
            }
            if (dir > 90 && dir < 180)
            {
                // dir is overwritten with a value from 1 to 89, so none of the later range or
                // exact-angle tests can match in this call. Example: 120 becomes 30, so with
                // offset 150 the point lands at X = 200 + 129 and Y = 200 + 75 = 275.
                dir = dir - 90;
                directionAsAngleInRadians = Math.PI * dir / 180;
                offset = (xy / 2) * dist / btdConfiguration.dRange;
                pythfirst = offset * Math.Cos(directionAsAngleInRadians);
                pythsecond = offset * Math.Sin(directionAsAngleInRadians);
                plotPoint.X = mapCenter.X + (int)pythfirst;
                plotPoint.Y = mapCenter.Y + (int)pythsecond;
            }
            if (dir > 180 && dir < 270)
            {
                dir = dir - 180;
                directionAsAngleInRadians = Math.PI * dir / 180;
                offset = (xy / 2) * dist / btdConfiguration.dRange;
                pythfirst = offset * Math.Cos(directionAsAngleInRadians);
                pythsecond = offset * Math.Sin(directionAsAngleInRadians);
                plotPoint.X = mapCenter.X - (int)pythsecond;
                plotPoint.Y = mapCenter.Y + (int)pythfirst;
            }
            if (dir > 270 && dir < 360)
            {
                dir = dir - 270;
                directionAsAngleInRadians = Math.PI * dir / 180;
                offset = (xy / 2) * dist / btdConfiguration.dRange;
                pythfirst = offset * Math.Cos(directionAsAngleInRadians);
                pythsecond = offset * Math.Sin(directionAsAngleInRadians);
                plotPoint.X = mapCenter.X - (int)pythfirst;
                plotPoint.Y = mapCenter.Y - (int)pythsecond;
            }
            // The exact compass points need their own branches because the quadrant tests use
            // strict inequalities.
            if (dir == 0)
            {
                offset = (xy / 2) * dist / btdConfiguration.dRange;
                plotPoint.Y = mapCenter.Y - (int)offset;
                plotPoint.X = mapCenter.X;
            }
            if (dir == 90)
            {
                offset = (xy / 2) * dist / btdConfiguration.dRange;
                plotPoint.X = mapCenter.X + (int)offset;
                plotPoint.Y = mapCenter.Y;
            }
            if (dir == 180)
            {
                offset = (xy / 2) * dist / btdConfiguration.dRange;
                plotPoint.Y = mapCenter.Y + (int)offset;
                plotPoint.X = mapCenter.X;
            }
            if (dir == 270)
            {
                offset = (xy / 2) * dist / btdConfiguration.dRange;
                plotPoint.X = mapCenter.X - (int)offset;
                plotPoint.Y = mapCenter.Y;
            }
            // 999 marks a flash without a bearing; it is placed 20 pixels beyond the bottom-right
            // corner, off the visible map. Any other value outside 0 to 359, including 360, leaves
            // the point at (0, 0).
            if (dir == 999)
            {
                plotPoint.X = xy + 20;
                plotPoint.Y = xy + 20;
            }
            return plotPoint;
        }

        //Calculate region points
        void Calc_Regions()
        {
            // Builds all sixteen sector polygons, eight vicinity then eight distant, each into its
            // own array field. While disconnected the calls are skipped and the arrays keep their
            // earlier contents.
            if(btdConfiguration.connected)
            {
                Calc_W_Region();
                Calc_NW_Region();
                Calc_N_Region();
                Calc_NE_Region();
                Calc_E_Region();
                Calc_SE_Region();
                Calc_S_Region();
                Calc_SW_Region();
                Calc_W_D_Region();
                Calc_NW_D_Region();
                Calc_N_D_Region();
                Calc_NE_D_Region();
                Calc_E_D_Region();
                Calc_SE_D_Region();
                Calc_S_D_Region();
                Calc_SW_D_Region();
            }
        }

        //Sets vicinity west polygon coordinates
        void Calc_W_Region()
        {
            // flashMapBox.Width is used for both x and y, so the polygon assumes a square map
            // centred at Width/2. Each radius is a range scaled to pixels in integer steps: with
            // Width 400, dRange 40 and ohRange 5, 5 * 400 / 2 / 40 = 25.
            Point point0 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            // point1 to point5 trace the outer edge at the vRange radius. The angle argument goes
            // 22.5, 11.25, then point3 sits the full radius straight left of centre, then 11.25
            // and 22.5 mirrored below by adding Calc_Opp.
            Point point1 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            Point point2 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)));
            Point point3 = new Point(flashMapBox.Width / 2 - (btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange), flashMapBox.Width / 2);
            Point point4 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)));
            Point point5 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            
            // point6 to point9 walk back along the ohRange radius in reverse angle order so the
            // outline does not cross itself, and point10 repeats point0 to close the ring-shaped
            // sector.
            Point point6 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            Point point7 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)));
            Point point8 = new Point(flashMapBox.Width / 2 - (btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange), flashMapBox.Width / 2);
            Point point9 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)));
            Point point10 = point0;

            // These eleven points are filled by Draw_Lines whenever dfRegions.west is set.
            wVicin = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point10 };
        }

        //Sets vicinity east polygon coordinates
        void Calc_E_Region()
        {
            // This mirrors the west polygon across the vertical axis: each Calc_Adj term is added
            // instead of subtracted, and the Y terms are unchanged. point0 and point1 equal point6
            // and point5 of the northeast polygon, so the two share a border.
            Point point0 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            Point point1 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            Point point2 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)));
            Point point3 = new Point(flashMapBox.Width / 2 + (btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange), flashMapBox.Width / 2);
            Point point4 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)));
            Point point5 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));

            Point point6 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            Point point7 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)));
            Point point8 = new Point(flashMapBox.Width / 2 + (btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange), flashMapBox.Width / 2);
            Point point9 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 11.25)));
            Point point10 = point0;

            // Draw_Lines fills this array when dfRegions.east is set.
            eVicin = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point10 };
        }

        //Sets vicinity northeast polygon coordinates
        void Calc_NE_Region()
        {
            // For this diagonal sector, the angle argument runs from 67.5 down to 22.5 on the
            // vRange radius and back from 22.5 to 56.25 on ohRange. Adding Calc_Adj and
            // subtracting Calc_Opp places it up and to the right of centre.
            Point point0 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)));
            Point point1 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)));
            Point point2 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)));
            Point point3 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)));
            Point point4 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)));
            Point point5 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            
            // point6 and point5 coincide with point0 and point1 of the east polygon, so no gap
            // opens between the two sectors.
            Point point6 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            Point point7 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)));
            Point point8 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)));
            Point point9 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)));
            Point point10 = point0;

            neVicin = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point10 };
        }

        //Sets vicinity northwest polygon coordinates
        void Calc_NW_Region()
        {
            // Uses the same angles as the northeast polygon with Calc_Adj subtracted, mirroring it
            // to the left. Its 22.5 vertices coincide with point0 and point1 of the west polygon.
            Point point0 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)));
            Point point1 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)));
            Point point2 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)));
            Point point3 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)));
            Point point4 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)));
            Point point5 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));

            Point point6 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            Point point7 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)));
            Point point8 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)));
            Point point9 = new Point(flashMapBox.Width / 2 - (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)), flashMapBox.Width / 2 - (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)));
            Point point10 = point0;

            // Draw_Lines fills this array when dfRegions.northWest is set.
            nwVicin = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point10 };
        }

        //Sets vicinity southeast polygon coordinates
        void Calc_SE_Region()
        {
            // This is the northeast polygon mirrored below centre by adding Calc_Opp. Its 22.5
            // vertices, point5 and point6, match point5 and point6 of the east polygon.
            Point point0 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)));
            Point point1 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 67.5)));
            Point point2 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)));
            Point point3 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)));
            Point point4 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)));
            Point point5 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.vRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));

            Point point6 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 22.5)));
            Point point7 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 33.75)));
            Point point8 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 45)));
            Point point9 = new Point(flashMapBox.Width / 2 + (Calc_Adj(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)), flashMapBox.Width / 2 + (Calc_Opp(btdConfiguration.ohRange * flashMapBox.Width / 2 / btdConfiguration.dRange, 56.25)));
            Point point10 = point0;
                
            // Draw_Lines fills this array when dfRegions.southEast is set.
            seVicin = new Point[11] { point0, point1, point2, point3, point4, point5, point6, point7, point8, point9, point10 };
        }

        /// <summary>
        /// Ages flashQ, then counts its flashes by band (up to ohRange overhead, up to vRange
        /// vicinity, up to dRange distant) and sets dfRegions afresh: a flash with a bearing marks
        /// its band's 45 degree sector (north is 337.5 to 22.5), a flash without one (999) adds
        /// to its band's no-direction count. The map is redrawn when the counts change.
        /// </summary>
        private void Set_Display()
        {
            // The pruning cut-off matches the window that Calculate_Dot_Shading fades across.
            DateTime oldest = DateTime.Now.AddMinutes(-clientConfiguration.flashDisplayTime);
            // Entries are removed only from the head, so this assumes flashQ holds flashes in
            // arrival order. It drops entries until at most maxFlashes remain and the head is
            // inside the window. The Count > 0 test keeps Peek from throwing on an empty queue.
            while (flashQ.Count > 0 && (flashQ.Count > clientConfiguration.maxFlashes || flashQ.Peek().flashTime < oldest))
            {
                flashQ.Dequeue();
            }
            int overheadFlashes = 0, vicinityFlashes = 0, distantFlashes = 0;
            Init_DF_Regions();
            foreach (FlashInfoStruct flash in flashQ)
            {
                // 999 is tested before the sector, because the sector arithmetic still yields a
                // value for it (9990 + 225 gives 3015 after the modulo, sector 6) that must not be
                // used.
                bool noDirection = flash.flashDirection == 999;
                // Bearings are worked in tenths of a degree and shifted by 22.5 degrees, so each
                // 45 degree sector starts at a multiple of 450. For example, 340 gives 3625 % 3600
                // = 25, sector 0; 23 gives 455, sector 1; 90 gives 1125, sector 2.
                int sector = (flash.flashDirection * 10 + 225) % 3600 / 450; // 0 north, clockwise
                // Bands are tested in increasing order, so a flash counts in the first band whose
                // range covers it. A flash beyond dRange is counted in no band but stays queued
                // for drawing.
                if (flash.flashDistance <= btdConfiguration.ohRange)
                {
                    overheadFlashes++;
                    if (noDirection) dfRegions.ndOverhead++;
                    else dfRegions.overhead = true;
                }
                else if (flash.flashDistance <= btdConfiguration.vRange)
                {
                    vicinityFlashes++;
                    if (noDirection) dfRegions.ndVicinity++;
                    else if (sector == 0) dfRegions.north = true;
                    else if (sector == 1) dfRegions.northEast = true;
                    else if (sector == 2) dfRegions.east = true;
                    else if (sector == 3) dfRegions.southEast = true;
                    else if (sector == 4) dfRegions.south = true;
                    else if (sector == 5) dfRegions.southWest = true;
                    else if (sector == 6) dfRegions.west = true;
                    else dfRegions.northWest = true;
                }
                else if (flash.flashDistance <= btdConfiguration.dRange)
                {
                    distantFlashes++;
                    if (noDirection) dfRegions.ndDistant++;
                    else if (sector == 0) dfRegions.northD = true;
                    else if (sector == 1) dfRegions.northEastD = true;
                    else if (sector == 2) dfRegions.eastD = true;
                    else if (sector == 3) dfRegions.southEastD = true;
                    else if (sector == 4) dfRegions.southD = true;
                    else if (sector == 5) dfRegions.southWestD = true;
                    else if (sector == 6) dfRegions.westD = true;
                    else dfRegions.northWestD = true;
                }
            }
            // Invalidate queues a repaint of flashMapBox only when a total differs from the
            // previous call's value held in the G fields.
            if (overheadFlashes != overheadFlashesG || vicinityFlashes != vicinityFlashesG || distantFlashes != distantFlashesG)
            {
                flashMapBox.Invalidate();
            }
            // The G fields are updated after the comparison so it sees the old values; Draw_Lines
            // also reads them for the fills in the view without sectors.
            overheadFlashesG = overheadFlashes;
            vicinityFlashesG = vicinityFlashes;
            distantFlashesG = distantFlashes;
            // The count labels change only while connected, but the sector check boxes and
            // no-direction counts below are refreshed on every call.
            if (btdConfiguration.connected)
            {
                overheadCount.Text = overheadFlashes.ToString();
                vicinityCount.Text = vicinityFlashes.ToString();
                distantCount.Text = distantFlashes.ToString();
                overheadCount.BackColor = overheadFlashes > 0 ? Color.Red : SystemColors.Control;
                vicinityCount.BackColor = vicinityFlashes > 0 ? Color.Yellow : SystemColors.Control;
                distantCount.BackColor = distantFlashes > 0 ? Color.Yellow : SystemColors.Control;
            }
            north.Checked = dfRegions.north;
            neast.Checked = dfRegions.northEast;
            east.Checked = dfRegions.east;
            seast.Checked = dfRegions.southEast;
            south.Checked = dfRegions.south;
            swest.Checked = dfRegions.southWest;
            west.Checked = dfRegions.west;
            nwest.Checked = dfRegions.northWest;
            dnorth.Checked = dfRegions.northD;
            dneast.Checked = dfRegions.northEastD;
            deast.Checked = dfRegions.eastD;
            dseast.Checked = dfRegions.southEastD;
            dsouth.Checked = dfRegions.southD;
            dswest.Checked = dfRegions.southWestD;
            dwest.Checked = dfRegions.westD;
            dnwest.Checked = dfRegions.northWestD;
            // No-direction flashes have no sector to tick and no visible dot, so these numbers are
            // their only display.
            noDirOverhead.Text = dfRegions.ndOverhead.ToString();
            noDirVicinity.Text = dfRegions.ndVicinity.ToString();
            noDirDistant.Text = dfRegions.ndDistant.ToString();
        }
    }
}
