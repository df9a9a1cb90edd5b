/*
 * Holds shared constants: a minimum screen size in X and Y, and a spatial-frequency interval for a
 * graph.
 */
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting; // Need .Net 4.x SDK

namespace TaltaNex
{
    internal class Const
    {
        public const int SCREEN_SIZE_MIN_X = 746;
        public const int SCREEN_SIZE_MIN_Y = 617;

        public const float INTERVAL_OF_SPATIAL_FREQUENCY_ON_GRAPH = 300F;
    }
}
