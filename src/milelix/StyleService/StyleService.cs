/*
 * Applies a shared look and keyboard behaviour to Infragistics WinForms controls. Standards
 * flattens a control tree through GetAllControls, matches each control by its exact runtime type,
 * sends grids, combos and drop-downs to the layout methods, and attaches the Return-to-Tab and
 * select-on-enter handlers to editors. Grid layout comes from two ApplyGridDefaults variants
 * reached through the GridStandards overloads, which write their own arguments after the defaults
 * so those arguments win. The class keeps no state; its only effects are property changes and
 * event subscriptions on the controls passed in, and column formatting reaches only columns that
 * exist at call time.
 */
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using ReportOrganizer;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace milelix.StyleService
{
	/// <summary>
	/// Static and stateless; every method works only on the controls or file name it is given.
	/// </summary>
	public static class StyleService
	{
		/// <summary>
		/// Baseline grid layout used by the one- and two-argument GridStandards: row selection on
		/// click, a filter row with Contains as the default operator, one band without indentation,
		/// and no row deletion. Columns added to band 0 after this call keep the library defaults.
		/// </summary>
		private static void ApplyGridDefaults(Infragistics.Win.UltraWinGrid.UltraGrid grid)
		{
			//Dieser Code bitte nicht verändern
			grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
			grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
			grid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
			grid.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
			grid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
			grid.DisplayLayout.Override.HeaderAppearance.TextHAlign = HAlign.Left;
			// Resetting the active appearances and setting the selected colours to Color.Empty
			// leaves no explicit colour, so the defaults or a style loaded through StyleLaden
			// decide how the active and selected rows look.
			grid.DisplayLayout.Override.ActiveRowAppearance.Reset();
			grid.DisplayLayout.Override.ActiveCellAppearance.Reset();
			grid.DisplayLayout.DefaultSelectedBackColor = Color.Empty;
			grid.DisplayLayout.DefaultSelectedForeColor = Color.Empty;
			grid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
			grid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			grid.DisplayLayout.Bands[0].Indentation = 0;
			grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			grid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			grid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;
			// For each band-0 column, decimals get the format #,###,###,##0.00 followed by € and a
			// space. Group and decimal marks come from the current culture, so 1234.5 shows as
			// 1.234,50€ under German and 1,234.50€ under English. CellClickAction was set to
			// RowSelect above, so every Boolean column here gets ActivateOnly.
			foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
			{
				// && binds tighter than ||, so the test reads Decimal or (Int and no ValueList). A
				// decimal column is right-aligned even with a ValueList, but an integer column
				// only without one. FullName matching also catches nullable columns, since the
				// FullName of Nullable<Int32> contains System.Int32.
				if (column.DataType.FullName.Contains("System.Decimal") || column.DataType.FullName.Contains("System.Int")
					&& column.ValueList == null)
				{
					// Zahlenfelder standardmässig rechtsbündig
					column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
					column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
				}

				// Setze Anzeigeformat der Dezimalspalten
				if (column.DataType.FullName.Contains("System.Decimal"))
					column.Format = "#,###,###,##0.00" + "€ ";

				// Setzte Activation bei Checkbox auf ok
				if (column.DataType.FullName.Contains("System.Boolean") && grid.DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect)
					column.CellActivation = Activation.ActivateOnly;
			}
		}

		/// <summary>
		/// Variant used by the four-argument GridStandards and therefore by both Standards methods.
		/// Its fixed settings match the other overload; it differs in that einstellung can skip the
		/// number formatting, and it has no Boolean step.
		/// </summary>
		private static void ApplyGridDefaults(Infragistics.Win.UltraWinGrid.UltraGrid grid, Einstellung einstellung)
		{
			//Dieser Code bitte nicht verändern
			grid.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
			grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			grid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			grid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
			grid.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
			grid.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
			grid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
			grid.DisplayLayout.Override.HeaderAppearance.TextHAlign = HAlign.Left;
			grid.DisplayLayout.Override.ActiveRowAppearance.Reset();
			grid.DisplayLayout.Override.ActiveCellAppearance.Reset();
			grid.DisplayLayout.DefaultSelectedBackColor = Color.Empty;
			grid.DisplayLayout.DefaultSelectedForeColor = Color.Empty;
			grid.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
			grid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			grid.DisplayLayout.Bands[0].Indentation = 0;
			grid.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			grid.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			grid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			grid.DisplayLayout.Override.AllowColSizing = AllowColSizing.Synchronized;

			// With ZahlenNichtsRechtsbündig, neither the alignment nor the decimal format is
			// applied. Any other value gets the same treatment as the other overload, with the
			// same &&/|| grouping.
			if (einstellung != Einstellung.ZahlenNichtsRechtsbündig)
			{
				foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
				{
					if (column.DataType.FullName.Contains("System.Decimal") || column.DataType.FullName.Contains("System.Int")
						&& column.ValueList == null)
					{
						// Zahlenfelder standardmässig rechtsbündig
						column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
						column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
					}

					// Setze Anzeigeformat der Dezimalspalten
					if (column.DataType.FullName.Contains("System.Decimal"))
						column.Format = "#,###,###,##0.00" + "€ ";
				}
			}

			// Runs for every einstellung value and after the formatting, leaving every band-0 cell
			// Disabled, so grids set up through Standards are read-only.
			foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
			{
				column.CellActivation = Activation.Disabled;
			}
		}

		/// <summary>
		/// Removes the key mappings 35 and then 34. Any exception is shown in a message dialog and
		/// swallowed, so Standards carries on with the next control.
		/// </summary>
		private static void RemoveNumericEditorKeyMappings(Infragistics.Win.UltraWinEditors.UltraNumericEditor editor)
		{
			try
			{
				editor.KeyActionMappings.Remove(35);
				editor.KeyActionMappings.Remove(34);
			}
			catch (Exception e)
			{
				frmMessageBox.ShowDialog(e.Message.ToString());
			}
		}

		/// <summary>
		/// Same removal as for the numeric editor but without a catch. An exception here leaves the
		/// Standards loop and reaches its caller, and controls later in the list are not processed.
		/// </summary>
		private static void RemoveCurrencyEditorKeyMappings(Infragistics.Win.UltraWinEditors.UltraCurrencyEditor editor)
		{
			editor.KeyActionMappings.Remove(35);
			editor.KeyActionMappings.Remove(34);
		}

		/// <summary>
		/// Flattens a control tree depth-first: each control comes before its own descendants, and
		/// siblings keep collection order. For example, a form holding a panel with a grid,
		/// followed by a button, yields panel, grid, button. An empty collection yields an empty
		/// list, and every item must be a Control or the foreach cast throws.
		/// </summary>
		public static List<Control> GetAllControls(System.Collections.IList ctrls)
		{
			List<Control> ctrlsAll = new List<Control>();

			foreach (Control control in ctrls)
			{
				ctrlsAll.Add(control);

				// The recursion goes as deep as containers are nested.
				List<Control> children = GetAllControls(control.Controls);
				ctrlsAll.AddRange(children);
			}
			return ctrlsAll;
		}

		/// <summary>
		/// Applies only the baseline, so cells stay editable apart from Boolean columns.
		/// </summary>
		public static void GridStandards(Infragistics.Win.UltraWinGrid.UltraGrid grid)
		{
			ApplyGridDefaults(grid);
		}

		/// <summary>
		/// The argument is written after the defaults, so it overrides their Vertical setting.
		/// </summary>
		public static void GridStandards(Infragistics.Win.UltraWinGrid.UltraGrid grid, ViewStyleBand viewStyleBand)
		{
			ApplyGridDefaults(grid);

			//Optional:
			grid.DisplayLayout.ViewStyleBand = viewStyleBand;
		}

		/// <summary>
		/// Uses the einstellung variant, so all cells end up Disabled. FilterUIType is also
		/// overridden here; Standards passes Default, which replaces the FilterRow chosen in the
		/// defaults.
		/// </summary>
		public static void GridStandards(Infragistics.Win.UltraWinGrid.UltraGrid grid, ViewStyleBand viewStyleBand, FilterUIType filterUIType, Einstellung einstellungen)
		{
			ApplyGridDefaults(grid, einstellungen);

			//Optional:
			grid.DisplayLayout.ViewStyleBand = viewStyleBand;
			grid.DisplayLayout.Override.FilterUIType = filterUIType;
		}

		/// <summary>
		/// Like the grid baseline for selection, scrolling and colours, but with the caption
		/// hidden, no row selectors or filter row, and MaxBandDepth 1 so only the top band shows.
		/// Columns are not formatted.
		/// </summary>
		public static void ComboStandards(Infragistics.Win.UltraWinGrid.UltraCombo combo)
		{
			combo.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
			combo.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			combo.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			combo.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			combo.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			combo.DisplayLayout.Override.ActiveRowAppearance.Reset();
			combo.DisplayLayout.Override.ActiveCellAppearance.Reset();
			combo.DisplayLayout.DefaultSelectedBackColor = Color.Empty;
			combo.DisplayLayout.DefaultSelectedForeColor = Color.Empty;
			combo.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			combo.DisplayLayout.MaxBandDepth = 1;
			combo.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			combo.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
		}

		/// <summary>
		/// Repeats the grid baseline, including the column loop, but without synchronized column
		/// sizing.
		/// </summary>
		public static void DropDownStandards(Infragistics.Win.UltraWinGrid.UltraDropDown dropDown)
		{
			dropDown.DisplayLayout.ViewStyleBand = ViewStyleBand.Vertical;
			dropDown.DisplayLayout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
			dropDown.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
			dropDown.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
			dropDown.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
			dropDown.DisplayLayout.Override.RowSelectorHeaderStyle = RowSelectorHeaderStyle.ColumnChooserButton;
			dropDown.DisplayLayout.Override.FilterOperatorDefaultValue = FilterOperatorDefaultValue.Contains;
			dropDown.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
			dropDown.DisplayLayout.Override.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Left;
			dropDown.DisplayLayout.Override.ActiveRowAppearance.Reset();
			dropDown.DisplayLayout.Override.ActiveCellAppearance.Reset();
			dropDown.DisplayLayout.DefaultSelectedBackColor = Color.Empty;
			dropDown.DisplayLayout.DefaultSelectedForeColor = Color.Empty;
			dropDown.DisplayLayout.Override.ExpansionIndicator = ShowExpansionIndicator.CheckOnExpand;
			dropDown.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
			dropDown.DisplayLayout.Bands[0].Indentation = 0;
			dropDown.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToLastItem;
			dropDown.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
			dropDown.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
			foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in dropDown.DisplayLayout.Bands[0].Columns)
			{
				if (column.DataType.FullName.Contains("System.Decimal") || column.DataType.FullName.Contains("System.Int")
					&& column.ValueList == null)
				{
					// Zahlenfelder standardmässig rechtsbündig
					column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
					column.Header.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
				}

				// Setze Anzeigeformat der Dezimalspalten
				if (column.DataType.FullName.Contains("System.Decimal"))
					column.Format = "#,###,###,##0.00" + "€ ";

				// Setzte Activation bei Checkbox auf ok
				if (column.DataType.FullName.Contains("System.Boolean") && dropDown.DisplayLayout.Override.CellClickAction == CellClickAction.RowSelect)
					column.CellActivation = Activation.ActivateOnly;
			}
			// Column widths are fitted last, after alignment and format are set. Resize and
			// Combo_AfterDropDown make the same call.
			dropDown.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
		}

		/// <summary>
		/// Loads an application style library from the given path through StyleManager. A failure
		/// is shown as a message dialog and not rethrown, so the caller cannot tell whether the
		/// style took effect.
		/// </summary>
		public static void StyleLaden(string szFileName)
		{
			try
			{
				StyleManager.Load(szFileName);
			}
			catch (Exception e)
			{
				frmMessageBox.ShowDialog(e.Message);
			}
		}

		/// <summary>
		/// Matching uses GetType() == typeof, so subclasses of these control types are skipped.
		/// Handlers are added with +=, so calling Standards twice on the same controls subscribes
		/// twice, and Return would then send two Tab keys.
		/// </summary>
		public static void Standards(Control.ControlCollection controls)
		{
			List<Control> ctrlsAll = GetAllControls(controls);
			foreach (var control in ctrlsAll)
			{
				if (control.GetType() == typeof(UltraTextEditor))
				{
					((UltraTextEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraCombo))
				{
					ComboStandards((UltraCombo)control);
					((UltraCombo)control).AfterDropDown += new EventHandler(Combo_AfterDropDown);
					((UltraCombo)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraComboEditor))
				{
					((UltraComboEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraGrid))
				{
					// Grids get Einstellung.Alle, so numbers are right-aligned and formatted, and
					// every cell ends up Disabled.
					GridStandards((UltraGrid)control, ViewStyleBand.Vertical, FilterUIType.Default, Einstellung.Alle);
				}
				if (control.GetType() == typeof(UltraNumericEditor))
				{
					RemoveNumericEditorKeyMappings((UltraNumericEditor)control);
					((UltraNumericEditor)control).Enter += new System.EventHandler(Editor_Enter);
					((UltraNumericEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraCurrencyEditor))
				{
					RemoveCurrencyEditorKeyMappings((UltraCurrencyEditor)control);
					((UltraCurrencyEditor)control).Enter += new System.EventHandler(Editor_Enter);
					((UltraCurrencyEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraCheckEditor))
				{
					((UltraCheckEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraDropDown))
				{
					DropDownStandards((UltraDropDown)control);
				}
				if (control.GetType() == typeof(UltraDateTimeEditor))
				{
					((UltraDateTimeEditor)control).Enter += new System.EventHandler(Editor_Enter);
					((UltraDateTimeEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
			}
		}

		/// <summary>
		/// Same walk as the one-argument version, with the given einstellung passed on to grids.
		/// Here currency and date-time editors get only the Return handler and not Editor_Enter, so
		/// their text is not selected on focus; numeric editors still get both.
		/// </summary>
		public static void Standards(Control.ControlCollection controls, Einstellung einstellungen)
		{
			List<Control> ctrlsAll = GetAllControls(controls);
			foreach (var control in ctrlsAll)
			{
				if (control.GetType() == typeof(UltraTextEditor))
				{
					((UltraTextEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraCombo))
				{
					ComboStandards((UltraCombo)control);
					((UltraCombo)control).AfterDropDown += new EventHandler(Combo_AfterDropDown);
					((UltraCombo)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraComboEditor))
				{
					((UltraComboEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraGrid))
				{
					GridStandards((UltraGrid)control, ViewStyleBand.Vertical, FilterUIType.Default, einstellungen);
				}
				if (control.GetType() == typeof(UltraNumericEditor))
				{
					RemoveNumericEditorKeyMappings((UltraNumericEditor)control);
					((UltraNumericEditor)control).Enter += new System.EventHandler(Editor_Enter);
					((UltraNumericEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraCurrencyEditor))
				{
					RemoveCurrencyEditorKeyMappings((UltraCurrencyEditor)control);
					((UltraCurrencyEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraCheckEditor))
				{
					((UltraCheckEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
				if (control.GetType() == typeof(UltraDropDown))
				{
					DropDownStandards((UltraDropDown)control);
				}
				if (control.GetType() == typeof(UltraDateTimeEditor))
				{
					((UltraDateTimeEditor)control).KeyDown += new KeyEventHandler(Enter_KeyDown);
				}
			}
		}

		/// <summary>
		/// Refits column widths only for combos and grids that sit directly in the collection.
		/// Unlike Standards, it does not descend into containers.
		/// </summary>
		public static void Resize(Control.ControlCollection controls)
		{
			foreach (var control in controls)
			{
				if (control.GetType() == typeof(UltraCombo))
					((UltraCombo)control).DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
				if (control.GetType() == typeof(UltraGrid))
					((UltraGrid)control).DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
			}
		}

		/// <summary>
		/// Refits the columns each time the list opens; Standards attaches this to every UltraCombo
		/// it finds.
		/// </summary>
		private static void Combo_AfterDropDown(object sender, EventArgs e)
		{
			((UltraCombo)sender).DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.None, true);
		}

		/// <summary>
		/// BeginInvoke posts SelectAll to the control's message queue, so it runs after the Enter
		/// event has returned rather than inside it. Only the three editor types tested here are
		/// affected.
		/// </summary>
		private static void Editor_Enter(object sender, EventArgs e)
		{
			if (sender.GetType() == typeof(UltraNumericEditor))
				((UltraNumericEditor)sender).BeginInvoke(new MethodInvoker(((UltraNumericEditor)sender).SelectAll));
			if (sender.GetType() == typeof(UltraDateTimeEditor))
				((UltraDateTimeEditor)sender).BeginInvoke(new MethodInvoker(((UltraDateTimeEditor)sender).SelectAll));
			if (sender.GetType() == typeof(UltraCurrencyEditor))
				((UltraCurrencyEditor)sender).BeginInvoke(new MethodInvoker(((UltraCurrencyEditor)sender).SelectAll));
		}

		/// <summary>
		/// Turns Return into Tab so focus moves to the next control in tab order. It is skipped
		/// when an earlier handler has already set Handled, and for a multiline UltraTextEditor so
		/// Return can still start a new line there. Handled is not set here, so later handlers
		/// still see the key.
		/// </summary>
		private static void Enter_KeyDown(object sender, KeyEventArgs e)
		{
			if (!e.Handled)
			{
				if (e.KeyCode == Keys.Return)
				{
					if (sender.GetType() == typeof(UltraTextEditor))
						if (((UltraTextEditor)sender).Multiline == true)
							return;
					SendKeys.Send("{TAB}");
				}
			}
		}

		/// <summary>
		/// Sets every band-0 column to Disabled, the same step that ends the einstellung variant of
		/// ApplyGridDefaults. It makes a grid read-only after the one- or two-argument
		/// GridStandards, which leave cells editable.
		/// </summary>
		public static void CellActivationNoEdit(Infragistics.Win.UltraWinGrid.UltraGrid grid)
		{
			foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn column in grid.DisplayLayout.Bands[0].Columns)
			{
				column.CellActivation = Activation.Disabled;
			}
		}
	}
}
