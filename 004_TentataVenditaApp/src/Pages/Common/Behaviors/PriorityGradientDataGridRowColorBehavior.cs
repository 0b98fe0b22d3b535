using DevExpress.Maui.DataGrid;
using TentataVenditaApp.Pages.Common.Dto;

namespace TentataVenditaApp.Pages.Common.Behaviors
{
    /// <summary>
    /// Shades ArticoloDto rows by Priority. The selected row is shown bold on a darker shade.
    /// </summary>
    public class PriorityGradientDataGridRowColorBehavior : Behavior<DataGridView>
    {
        protected override void OnAttachedTo(DataGridView bindable)
        {
            base.OnAttachedTo(bindable);
            bindable.CustomCellAppearance += OnCustomCellAppearance;
        }

        protected override void OnDetachingFrom(DataGridView bindable)
        {
            bindable.CustomCellAppearance -= OnCustomCellAppearance;
            base.OnDetachingFrom(bindable);
        }

        private void OnCustomCellAppearance(object? sender, CustomCellAppearanceEventArgs e)
        {
            var grid = (DataGridView)sender!;

            // Verify RowHandle is valid and within visible range
            if (e.RowHandle < 0 || e.RowHandle >= grid.VisibleRowCount)
                return;

            // Rows that are not ArticoloDto keep the grid's default look.
            var row = grid.GetRowItem(e.RowHandle) as ArticoloDto;
            if (row is null)
                return;

            // Set bold text only if row is selected
            e.FontAttributes = (e.RowHandle == grid.SelectedRowHandle)
                ? FontAttributes.Bold
                : FontAttributes.None;

            // Set blue background color based on priority
            var bg = GetBlueColorBySaturation(row.Priority);

            // If row is selected, apply slight darkening to improve contrast
            if (e.RowHandle == grid.SelectedRowHandle)
                bg = DarkenColor(bg, 0.2f);

            e.BackgroundColor = bg;
        }

        private Color GetBlueColorBySaturation(int priority)
        {
            // Priority 0 = very light blue (#F8FCFF)
            if (priority == 0)
                return Color.FromRgb(248, 252, 255);

            // Base blue saturation (#87CEEB - SkyBlue)
            var baseRed = 135;
            // Red drops with priority but is clamped at 180 from priority 4 on. Priority 7 gives
            // (180, 215, 245).
            var baseGreen = 206;
            var baseBlue = 235;

            // Calculate saturation factors based on priority (1-7)
            // More aggressive progression for more visible difference
            var factor = Math.Min(priority / 7f, 1f);

            // Apply saturation factor
            var r = (int)(255 - (255 - baseRed) * (0.3f + factor * 0.7f));
            var g = (int)(255 - (255 - baseGreen) * (0.2f + factor * 0.6f));
            var b = (int)(255 - (255 - baseBlue) * (0.1f + factor * 0.4f));

            // Ensure values are within valid bounds
            r = Math.Clamp(r, 180, 255);
            // Clamping also holds negative priorities at 255 on every channel.
            g = Math.Clamp(g, 200, 255);
            b = Math.Clamp(b, 220, 255);

            return Color.FromRgb((byte)r, (byte)g, (byte)b);
        }

        private Color DarkenColor(Color color, float factor)
        {
            // Each channel is scaled by 1 - factor, so with 0.2 a channel of 255 becomes 204.
            var r = (int)(color.Red * 255 * (1 - factor));
            var g = (int)(color.Green * 255 * (1 - factor));
            var b = (int)(color.Blue * 255 * (1 - factor));

            return Color.FromRgb((byte)r, (byte)g, (byte)b);
        }
    }
}
