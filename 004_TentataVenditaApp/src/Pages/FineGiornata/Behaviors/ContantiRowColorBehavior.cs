/*
 * Colors each row of a DevExpress DataGridView that holds ContantiDto items. Denominations
 * (Taglio) up to 2.00 get a light blue background, darkened by 20% on the selected row. Other rows
 * are white, or light grey when selected, and the selected row is bold. Attaching subscribes the
 * handler to CustomCellAppearance and detaching removes it, so the grid drives all styling through
 * that handler.
 */
using DevExpress.Maui.DataGrid;
using Microsoft.Maui.Graphics;

namespace TentataVenditaApp.Pages.FineGiornata.Behaviors
{
    public class ContantiRowColorBehavior : Behavior<DataGridView>
    {
        protected override void OnAttachedTo(DataGridView dataGridView)
        {
            base.OnAttachedTo(dataGridView);
            dataGridView.CustomCellAppearance += OnCustomCellAppearance;
        }

        protected override void OnDetachingFrom(DataGridView dataGridView)
        {
            // Removing the handler before the base detach stops the grid from calling this
            // behavior once it is removed.
            dataGridView.CustomCellAppearance -= OnCustomCellAppearance;
            base.OnDetachingFrom(dataGridView);
        }

        private void OnCustomCellAppearance(object? sender, CustomCellAppearanceEventArgs e)
        {
            var dataGridView = (DataGridView)sender!;
            // Handles outside 0..VisibleRowCount-1 are skipped before GetRowItem is called, so
            // only real visible data rows are styled.
            if (e.RowHandle < 0 || e.RowHandle >= dataGridView.VisibleRowCount)
                return;

            if (dataGridView.GetRowItem(e.RowHandle) is not TentataVenditaApp.Domains.Contanti.ContantiDto dto)
                return;

            e.FontAttributes = (e.RowHandle == dataGridView.SelectedRowHandle) ? FontAttributes.Bold : FontAttributes.None;

            // The threshold is inclusive, so a Taglio of exactly 2.00 is blue and 2.01 is white.
            if (dto.Taglio <= 2.00m)
            {
                Color blue = Color.FromRgb(173, 216, 230); // LightBlue

                // Regola il colore di sfondo in base allo stato di selezione
                if (e.RowHandle == dataGridView.SelectedRowHandle)
                {
                    blue = DarkenColor(blue, 0.2f); // Scurisci il colore di 20%
                }

                e.BackgroundColor = blue;
            }
            else
            {
                Color white = Colors.White;

                // Regola il colore di sfondo per righe non blu in base allo stato di selezione
                if (e.RowHandle == dataGridView.SelectedRowHandle)
                {
                    white = Color.FromRgb(240, 240, 240); // Leggero grigio chiaro
                }

                e.BackgroundColor = white;
            }
        }

        /// <summary>
        /// Channels come back in the 0–1 range, so each is scaled to 0–255, multiplied by (1 -
        /// factor) and truncated. For LightBlue with factor 0.2 this gives 138, 172, 184.
        /// </summary>
        private Color DarkenColor(Color color, float factor)
        {
            return Color.FromRgb(
                (byte)(color.Red * 255 * (1 - factor)),
                (byte)(color.Green * 255 * (1 - factor)),
                (byte)(color.Blue * 255 * (1 - factor)));
        }
    }
}
