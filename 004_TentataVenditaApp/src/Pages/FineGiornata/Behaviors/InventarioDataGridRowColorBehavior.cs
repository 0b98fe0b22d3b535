/*
 * Colors rows of a DataGridView whose items are InventarioArticoloDto or InventarioLottoDto, based
 * on their IsMismatched flag. Mismatched rows are pale orange, or orange when selected. Matching
 * rows are pale green, or darker green when selected. The handler is hooked and unhooked as the
 * behavior attaches and detaches.
 */
using DevExpress.Maui.DataGrid;
using Microsoft.Maui.Graphics;
using TentataVenditaApp.Domains.Magazzino.Dto;

namespace TentataVenditaApp.Pages.FineGiornata.Behaviors
{
    public class InventarioDataGridRowColorBehavior : Behavior<DataGridView>
    {
        protected override void OnAttachedTo(DataGridView dataGridView)
        {
            base.OnAttachedTo(dataGridView);
            dataGridView.CustomCellAppearance += OnCustomCellAppearance;
        }

        protected override void OnDetachingFrom(DataGridView dataGridView)
        {
            dataGridView.CustomCellAppearance -= OnCustomCellAppearance;
            base.OnDetachingFrom(dataGridView);
        }

        private void OnCustomCellAppearance(object? sender, CustomCellAppearanceEventArgs e)
        {
            var dataGridView = (DataGridView)sender!;
            if (e.RowHandle < 0 || e.RowHandle >= dataGridView.VisibleRowCount)
                return;

            var rowItem = dataGridView.GetRowItem(e.RowHandle);
            // The item is tried as an article first, then as a lot. If it is neither type,
            // isMismatched stays null and the row keeps the grid's default look.
            var isMismatched = (rowItem as InventarioArticoloDto)?.IsMismatched
                               ?? (rowItem as InventarioLottoDto)?.IsMismatched;

            if (isMismatched == null)
                return;

            // Unlike the cash grid, rows that are not selected keep whatever font attributes they
            // already had.
            e.FontAttributes = (e.RowHandle == dataGridView.SelectedRowHandle) ? FontAttributes.Bold : e.FontAttributes;

            if (isMismatched == true)
            {
                e.BackgroundColor = e.RowHandle == dataGridView.SelectedRowHandle ? Colors.Orange : Color.FromArgb("f5d08c");
            }
            else
            {
                e.BackgroundColor = Color.FromArgb(e.RowHandle == dataGridView.SelectedRowHandle ? "1ab013" : "a2dea8");
            }
        }
    }
}
