using System;
using System.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace AldaVio.HelperClasses
{
	public partial class GridHelper
	{
		/// <summary>
		/// Draws the caption centered into its own box. Returns true only when it drew the header
		/// itself; an empty caption is left to the default painting.
		/// </summary>
		public static bool VerticalHeaders(ColumnHeaderCustomDrawEventArgs e)
		{
			if (e.Column.Caption.Length > 0)
			{
				SizeF sizeF = e.Graphics.MeasureString(e.Column.Caption, e.Column.AppearanceHeader.Font);
				StringFormat stringFormat = StringFormat.GenericDefault.Clone() as StringFormat;
				stringFormat.FormatFlags |= StringFormatFlags.FitBlackBox;
				stringFormat.Trimming = StringTrimming.EllipsisCharacter;
				stringFormat.Alignment = StringAlignment.Center;
				stringFormat.LineAlignment = StringAlignment.Center;
				AppearanceObject appearanceObject = e.Column.RealColumnEdit.CreateAppearance();
				appearanceObject.ForeColor = e.Appearance.ForeColor;
				// The default painter runs with a transparent fore color, so it draws background
				// and borders without a visible caption. The caption is then drawn on top in the
				// saved color.
				e.Appearance.ForeColor = Color.Transparent;
				e.Painter.DrawObject(e.Info);
				// The caption's measured width becomes the width of the text box.
				Rectangle textBounds = GetTextBounds(e.Graphics, (int)sizeF.Width, e.Bounds);
				e.Graphics.DrawString(e.Column.Caption, appearanceObject.Font, appearanceObject.GetForeBrush(e.Cache), textBounds, stringFormat);
				return true;
			}
			return false;
		}

		private static Rectangle GetTextBounds(Graphics graphics, int padding, Rectangle bounds)
		{
			Rectangle result = new Rectangle(bounds.Location, bounds.Size);
			// Centers a box of the caption's width and starts it about one "W" width below the
			// top. For a 100 px header and a 40 px caption, the box starts at X + 30 and is 38 px
			// wide.
			result.Location = new Point(result.X + (result.Width - padding) / 2, result.Y + ((int)graphics.MeasureString("W", GridControl.DefaultFont).Width - 2));
			result.Width = padding - 2;
			// The height shrinks by about the same amount, so the box stays inside the header.
			result.Height -= (int)graphics.MeasureString("W", GridControl.DefaultFont).Width - 1;
			return result;
		}

		/// <summary>
		/// Copies every visible column except Exclude from the first selected row into the other
		/// selected rows; hidden columns are left as they are.
		/// </summary>
		public static void CopyGridSelectionDown(GridView view)
		{
			if (view.SelectedRowsCount > 0)
			{
				DataRow row = view.GetDataRow(view.GetSelectedRows()[0]);
				for (int i = 1; i < view.SelectedRowsCount; i++)
				{
					foreach (GridColumn item in view.Columns.OrderBy((GridColumn c) => c.VisibleIndex))
					{
						if (item.Visible && item.FieldName != "Exclude")
						{
							view.SetRowCellValue(view.GetSelectedRows()[i], item.FieldName, row[item.FieldName]);
						}
					}
				}
			}
		}

		public static void IncrementDownSelection(GridView view)
		{
			if (view.SelectedRowsCount > 0)
			{
				// Selected row i gets the first row's value grown by i, so 5 becomes 6, 7, 8 in
				// the rows that follow.
				DataRow row = view.GetDataRow(view.GetSelectedRows()[0]);
				for (int i = 1; i < view.SelectedRowsCount; i++)
				{
					foreach (GridColumn item in view.Columns.OrderBy((GridColumn c) => c.VisibleIndex))
					{
						if (item.Visible && item.FieldName != "Exclude")
						{
							GridHelper.IncrementCellValue(view.GetSelectedRows()[i], item.FieldName, row[item.FieldName], i, out var current, out var updatedValue);
							view.SetRowCellValue(current, item.FieldName, updatedValue);
						}
					}
				}
			}
		}

		/// <summary>
		/// Pass i rewrites from i rows past the start to the end of the selection, so a row d rows
		/// away ends with the value of pass d. A GroundWireLength2 of 10 gives 11, 12, 13; an empty
		/// start cell gives 1, 2, 3, or -1, -2, -3 going up.
		/// </summary>
		public static void IncrementGridSelectionRight(GridView view)
		{
			if (view.SelectedRowsCount <= 0)
			{
				return;
			}
			GridHelper.GetSelectionRange(view, out var col, out var row, out var step, out var minRow, out var maxRow);
			for (int i = 1; i <= view.SelectedRowsCount; i++)
			{
				for (int rowHandle = row + step * i; rowHandle >= minRow && rowHandle <= maxRow; rowHandle += step)
				{
					object rowCellValue = view.GetRowCellValue(row, col.FieldName);
					if (rowCellValue == null || rowCellValue.ToString() == string.Empty)
					{
						view.SetRowCellValue(rowHandle, col.FieldName, i * step);
					}
					else
					{
						double newValue;
						if (col.FieldName == "GroundWireLength1")
						{
							// A non-numeric start value throws here, while GroundWireLength2 just
							// skips it.
							newValue = i * step + double.Parse(rowCellValue.ToString());
							view.SetRowCellValue(rowHandle, col, newValue);
							continue;
						}
						double result;
						bool flag = double.TryParse(rowCellValue.ToString(), out result);
						object value;
						if (string.Equals(col.FieldName, "GroundWireLength2", StringComparison.OrdinalIgnoreCase) && flag)
						{
							newValue = i * step + result;
							value = newValue;
						}
						else
						{
							// Other columns are left unchanged when the start cell holds a value.
							if (!string.Equals(col.FieldName, "NomenclatureRefDesignator__1_48104", StringComparison.OrdinalIgnoreCase))
							{
								continue;
							}
							value = RefDesignatorHelper.Increment(rowCellValue.ToString(), i * step);
						}
						view.SetRowCellValue(rowHandle, col, value);
					}
				}
			}
		}

		/// <summary>
		/// The column is taken from the first selected row only: the first of the three named
		/// columns that holds a value there. If none does, nothing changes.
		/// </summary>
		public static void CopyGridSelectionRight(GridView view)
		{
			if (view.SelectedRowsCount <= 0)
			{
				return;
			}
			GridColumn col = null;
			int[] selectedRows = view.GetSelectedRows();
			foreach (int rowHandle in selectedRows)
			{
				object rowCellValue = view.GetRowCellValue(rowHandle, "GroundWireLength1");
				if (rowCellValue != null && rowCellValue.ToString() != string.Empty)
				{
					col = view.Columns["GroundWireLength1"];
					break;
				}
				rowCellValue = view.GetRowCellValue(rowHandle, "GroundWireLength2");
				if (rowCellValue != null && rowCellValue.ToString() != string.Empty)
				{
					col = view.Columns["GroundWireLength2"];
					break;
				}
				rowCellValue = view.GetRowCellValue(rowHandle, "NomenclatureRefDesignator__1_48104");
				if (rowCellValue != null && rowCellValue.ToString() != string.Empty)
				{
					col = view.Columns["NomenclatureRefDesignator__1_48104"];
					break;
				}
				return;
			}
			object sourceValue = view.GetRowCellValue(view.GetSelectedRows()[0], col.FieldName);
			for (int j = 1; j <= view.SelectedRowsCount; j++)
			{
				// Copies from below the first selected row until a row holding one of the three
				// values, or the grid's end; these rows need not be selected. Pass j starts j rows
				// lower and writes the same value again.
				for (int current = view.GetSelectedRows()[0] + j; current < view.RowCount && string.IsNullOrEmpty(view.GetRowCellValue(current, "GroundWireLength1")?.ToString()) && string.IsNullOrEmpty(view.GetRowCellValue(current, "GroundWireLength2")?.ToString()) && string.IsNullOrEmpty(view.GetRowCellValue(current, "NomenclatureRefDesignator__1_48104")?.ToString()); current++)
				{
					view.SetRowCellValue(current, col.FieldName, sourceValue);
				}
			}
		}
	}
}
