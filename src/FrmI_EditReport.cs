/*
 * Hosts a report designer control in a window and drives it from a menu bar. One report object is
 * created in the constructor, handed to the designer, and shared by every handler. Opening, saving
 * and clearing change that object and then call Reload or Post so the designer and the object stay
 * in step. currentReportFullPath links the steps: an empty value means the report has no file yet,
 * so a save turns into a save-as. Most menu items pass a single action code to DoAction or
 * PrepareInsertControl on the designer.
 */
using System;
using System.Windows.Forms;
using grproLib;
using grdesLib;
namespace Common
{
    public partial class FrmI_EditReport : Form
    {
    
        /// <summary>
        /// The report object is created before InitializeComponent, but it can only be given to the
        /// designer after that call, because axGRDesigner does not exist until then.
        /// </summary>
        public FrmI_EditReport()
        {
            _currentReport = new GridppReportClass();
            currentReportFullPath = string.Empty;
            InitializeComponent();

            axGRDesigner.Report = _currentReport;
            // _reportPath is public and starts empty. A caller that sets it after construction and
            // before the form loads gets that file opened in the Load handler.
            _reportPath = "";
        }

        private void FrmI_EditReport_Load(object sender, EventArgs e)
        {
            // When no path was supplied, the designer keeps the blank report from the constructor
            // and currentReportFullPath stays empty, so the first save asks for a file name.
            if (_reportPath == "") return;

            currentReportFullPath = _reportPath;

            // The file is loaded into the shared object that the designer already holds. Reload is
            // then needed so the designer shows the new content. This path does not change the
            // window title.
            _currentReport.LoadFromFile(currentReportFullPath);

            axGRDesigner.Reload();
        }
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            OpenReport();
        }
        /// <summary>
        /// Opens a .grf file chosen by the user, replacing the content of the shared report object.
        /// Both the Open menu item and the designer's own OpenReport event reach this method.
        /// </summary>
        private void OpenReport()
        {
            OpenFileDialog openDialog = new OpenFileDialog();
            openDialog.Filter = "*.grf|*.grf";
            openDialog.FilterIndex = 0;
            openDialog.RestoreDirectory = true;

            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                currentReportFullPath = openDialog.FileName;

            }
            else
            {
                // Cancelling the dialog returns before anything changes, so both the current
                // report and its path stay as they were.
                return;
            }

            _currentReport.LoadFromFile(currentReportFullPath);

            // The connection string is set only when the loaded report has a detail grid. A report
            // without one is shown as it was loaded.
            if (_currentReport.DetailGrid != null)
            {
                _currentReport.DetailGrid.Recordset.ConnectionString = "<report-connection-string>";
            }

            axGRDesigner.Reload();

            // The title becomes the full file path, which is also how ReOpenReport labels the
            // window.
            this.Text = currentReportFullPath;
        }

        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            SaveReport();
        }
        /// <summary>
        /// Saves to the remembered path, or falls back to save-as when the path is empty. Menu
        /// Save, the designer's save event and closing with Yes all end here.
        /// </summary>
        private void SaveReport()
        {
	        if (currentReportFullPath == string.Empty)
	        {
		        AsSaveReport();
	        }
	        else
	        {
                // Post comes before SaveToFile in both save paths, so the file written reflects
                // what is currently shown in the designer.
                axGRDesigner.Post();
                _currentReport.SaveToFile(currentReportFullPath);
	        }
        }
        /// <summary>
        /// Asks for a target file, writes the report there, and makes that file the current path.
        /// Cancelling leaves currentReportFullPath unchanged, which FormClosing relies on to keep
        /// the window open.
        /// </summary>
        private void AsSaveReport()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();

	        saveFileDialog.Filter="*.grf|*.grf";
	        saveFileDialog.DefaultExt = "grf";
	        saveFileDialog.CheckFileExists = false;

            if (saveFileDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            currentReportFullPath = saveFileDialog.FileName;

            // If the chosen file already exists, it is deleted before writing, so SaveToFile
            // always creates the file afresh.
            if (System.IO.File.Exists(currentReportFullPath))
            {

                System.IO.File.Delete(currentReportFullPath);

            }      

            axGRDesigner.Post();

            _currentReport.SaveToFile(currentReportFullPath);

            // After saving, the report is read back from the new file, so the designer and the
            // title match what is on disk.
            ReOpenReport();
        }
        /// <summary>
        /// Clears the shared object, loads it from currentReportFullPath, and assigns it to the
        /// designer again before Reload. It must only run once that path names a file that exists.
        /// </summary>
        private void ReOpenReport()
        {
	        _currentReport.Clear();
	        _currentReport.LoadFromFile(currentReportFullPath);
	        axGRDesigner.Report = _currentReport;
	        axGRDesigner.Reload();
            this.Text = currentReportFullPath;
        }

        private void newMenuItem_Click(object sender, EventArgs e)
        {
            NewReport();
        }
        /// <summary>
        /// Resets to an empty, unnamed report. Clearing the path is what makes the next save prompt
        /// for a file name.
        /// </summary>
        private void NewReport()
        {
	        this.Text = "编辑报表";
	        currentReportFullPath = string.Empty;
            _currentReport.Clear();
	        axGRDesigner.Reload();
        }
        private void axGRDesigner_SaveReport(object sender, EventArgs e)
        {
	        // DefaultAction is set to false before this form's own save runs, so the designer's
	        // built-in handling does not also act on the event.
	        axGRDesigner.DefaultAction = false;
	        SaveReport();
        }
        private void anotherSaveMenuItem_Click(object sender, EventArgs e)
        {
	        AsSaveReport();
        }
        private void exitMenuItem_Click(object sender, EventArgs e)
        {
	        this.Close();
        }
        private void undoMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaUndo);
        }

        private void redoMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaRedo);
        }

        private void cutMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaCut);
        }

        private void copyMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaCopy);
        }

        private void pasteMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaPaste);
        }
        

        private void deleteMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaDelete);
        }

        private void selectAllMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaSelectAll);
        }

        private void autoResizetMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaAutoSectionHeight);
        }

        private void buildFieldMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaBuildFields);
        }

        private void buildColumnMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaBuildColumns);
        }
        private void axGRDesigner_OpenReport(object sender, EventArgs e)
        {
            // As in the save event, the designer's own handling is switched off and the form's
            // OpenReport dialog is used instead.
            axGRDesigner.DefaultAction = false;
            OpenReport();
        }

        /// <summary>
        /// The menu check mark is the form's only record of toolbar visibility. Each click flips
        /// ShowToolbar and the check together, and Refresh redraws the designer at once.
        /// </summary>
        private void toolbarMenuItem_Click(object sender, EventArgs e)
        {
	if (toolbarMenuItem.Checked)
	{
        axGRDesigner.ShowToolbar = false;
        axGRDesigner.Refresh();
		toolbarMenuItem.Checked=false;
	}
	else
	{
		axGRDesigner.ShowToolbar = true;
		axGRDesigner.Refresh();
		toolbarMenuItem.Checked = true;
	}

    }

        /// <summary>
        /// Same toggle pattern as the toolbar item, applied to ShowExplorer. The check mark starts
        /// checked in the designer file, and that starting state must match the control's.
        /// </summary>
        private void objectLookMenuItem_Click(object sender, EventArgs e)
        {
	if (objectLookMenuItem.Checked)
	{
		axGRDesigner.ShowExplorer = false;
        axGRDesigner.Refresh();
		objectLookMenuItem.Checked=false;
	}
	else
	{
		axGRDesigner.ShowExplorer = true;
        axGRDesigner.Refresh();
		objectLookMenuItem.Checked=true;
	}
        }

        /// <summary>
        /// Same toggle pattern again, applied to ShowInspector and kept in step with
        /// propertyEditMenuItem.Checked.
        /// </summary>
        private void propertyEditMenuItem_Click(object sender, EventArgs e)
        {
	if (propertyEditMenuItem.Checked)
	{
		axGRDesigner.ShowInspector=false;
        axGRDesigner.Refresh();
		propertyEditMenuItem.Checked=false;
	}
	else
	{
		axGRDesigner.ShowInspector=true;
        axGRDesigner.Refresh();
		propertyEditMenuItem.Checked=true;
	}
        }

        /// <summary>
        /// The left and right items set WindowLayout to fixed values and leave no check mark, so
        /// the menu does not show which layout is active.
        /// </summary>
        private void layoutWindowLeftMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.WindowLayout = GRDesignerWindowLayout.grwlLeft;
        }

        private void layoutWindowRightMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.WindowLayout = GRDesignerWindowLayout.grwlRight;
        }

        /// <summary>
        /// AsFormUI false is the normal view (F3) and true is the page view (F4). Nothing else in
        /// the form reads this setting.
        /// </summary>
        private void commonViewMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.AsFormUI = false;
        }

        private void pageViewMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.AsFormUI = true;
        }

        /// <summary>
        /// AsNativeUI true backs the Chinese-interface item (F5) and false the English one (F6).
        /// </summary>
        private void chineseInterfaceMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.AsNativeUI = true;
        }

        private void englishInterfaceMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.AsNativeUI = false;
        }

        private void pageSetMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaReportProperty);
        }


        private void databaseQueryMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaReportDataSetting);
        }

        private void columnTitleLayoutMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaReportColumnTitleLayout);
        }

        private void fieldCollectionMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaReportFieldList);
        }

        private void groupCollectionMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaReportGroupList);
        }

        private void columnCollectionMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaReportColumnList);
        }

        private void parameterCollectionMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaReportParameterList);
        }

        /// <summary>
        /// Each Insert item for a box, line, picture or subreport only arms the designer through
        /// PrepareInsertControl. The enum value is cast to short because the method takes that
        /// type.
        /// </summary>
        private void StaticBoxMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctStaticBox);
        }

        private void memoBoxMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctMemoBox);
        }
        private void fieldBoxMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctFieldBox);
        }
        private void summaryBoxMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctSummaryBox);
        }
        private void systemBoxMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctSystemVarBox);
        }
        private void richtextBoxMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctRichTextBox);
        }
        private void shapeBoxMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctShapeBox);
        }
        private void lineMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctLine);
        }
        private void pictureBoxMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctPictureBox);
        }
        private void bsubReportMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.PrepareInsertControl((short)GRControlType.grctSubReport);
        }
        /// <summary>
        /// Section, column, field and parameter items do not arm an insert the way the box items
        /// do. They call DoAction with a create action instead.
        /// </summary>
        private void pageHeaderMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaCreateHeader);
        }
        private void pageFooterMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaCreateFooter);
        }
        private void reportHeaderMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaCreateReportHeader);
        }
        private void reportFooterMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaCreateReportFooter);
        }
        private void detailGridMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaCreateDetailGrid);
        }
        private void gourpMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaCreateGroupBand);
        }
        private void columnMenuItem_Click(object sender, EventArgs e)
        {
	    axGRDesigner.DoAction(GRDesignerAction.grdaCreateColumn);
        }
        private void FieldMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaCreateField);
        }
        private void parameterMenuItem1_Click(object sender, EventArgs e)
        {
	    axGRDesigner.DoAction(GRDesignerAction.grdaCreateParameter);
        }
        /// <summary>
        /// The alignment, same-size, spacing and layering handlers below each map one menu item to
        /// one DoAction code. They act on whatever the designer currently has selected.
        /// </summary>
        private void alignLeftMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaAlignLeft);
        }
        private void alignCenterMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaAlignCenter);
        }
        private void alignRightMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaAlignRight);
        }
        private void alignTopMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaAlignTop);
        }
        private void alignMiddleMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaAlignVertMiddle);
        }
        private void alignBottomMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaAlignBottom);
        }
        private void alignGridMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaAlignToGrid);
        }
        private void sameWidthMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaSameWidth);
        }
        private void sameHightMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaSameHeight);
        }
        private void sameBothMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaSameWidthAndHeight);
        }
        private void sameGridMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaSameSizeToGrid);
        }
        private void lSpaceEquallyMenu_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaHSpaceEqually);
        }
        private void lSpaceIncraseMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaHSpaceIncrease);
        }
        private void lSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaHSpaceDecrease);
        }
        private void lSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaHSpaceRemove);
        }
        private void vSpaceEquallyMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaVSpaceEqually);
        }
        private void vSpaceIncreaseMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaVSpaceIncrease);
        }
        private void vSpaceDecreaseMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaVSpaceDecrease);
        }
        private void vSpaceRemoveMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaVSpaceRemove);
        }
        private void bringToFrontMenu_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaBringToFront);
        }
        private void sendToBackMenuItem_Click(object sender, EventArgs e)
        {
	        axGRDesigner.DoAction(GRDesignerAction.grdaSendToBack);
        }
        /// <summary>
        /// Cancel keeps the window open; Yes saves first, and No closes without saving. If Yes
        /// leads to a save-as that is then cancelled, the path stays empty and the window stays
        /// open.
        /// </summary>
        private void FrmI_EditReport_FormClosing(object sender, FormClosingEventArgs e)
        {
	        // A modal Yes/No/Cancel prompt runs on every close request, including one started from
	        // the Exit menu item.
	        DialogResult isDialog = MessageBox.Show("是否需要先保存？","提示",MessageBoxButtons.YesNoCancel);
	        if (isDialog == DialogResult.Cancel)
	        {
		        e.Cancel=true;
		
	        }
	        else if (isDialog == DialogResult.Yes)
	        {
            SaveReport();
            // SaveReport never clears a path that already exists, so only an unnamed report whose
            // save-as was dismissed can cancel the close here.
            if (currentReportFullPath == string.Empty) e.Cancel = true;
	        }
        }

        /// <summary>
        /// Shows the system print dialog and copies the chosen printer's name into the report
        /// control named "datecn", as that control's static-box text. Returning on Cancel leaves
        /// the report untouched.
        /// </summary>
        private void 打印机设置ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PrintDialog print = new PrintDialog();
            if (print.ShowDialog() == DialogResult.Cancel) return;

            string printerName=print.PrinterSettings.PrinterName.ToString();

            try
            {
                
                // Any exception raised while finding that control or writing its text is
                // swallowed, so a report without such a control shows no error and stays
                // unchanged.
                _currentReport.ControlByName("datecn").AsStaticBox.Text = printerName;
            }
            catch
            { }
                        
        }
    }
}
