// Stand-in for Grid++Report's enumerations (grproLib.GRControlType, grdesLib.GRDesignerAction and
// grdesLib.GRDesignerWindowLayout): the names the designer window uses.
namespace grproLib
{
    public enum GRControlType
    {
        grctStaticBox = 1, grctShapeBox, grctSystemVarBox, grctFieldBox, grctSummaryBox, grctRichTextBox,
        grctPictureBox, grctMemoBox, grctSubReport, grctLine
    }
}

namespace grdesLib
{
    public enum GRDesignerAction
    {
        grdaUndo = 1, grdaRedo, grdaCut, grdaCopy, grdaPaste, grdaDelete, grdaSelectAll, grdaAutoSectionHeight,
        grdaBuildFields, grdaBuildColumns, grdaReportProperty, grdaReportDataSetting, grdaReportColumnTitleLayout,
        grdaReportFieldList, grdaReportGroupList, grdaReportColumnList, grdaReportParameterList, grdaCreateHeader,
        grdaCreateFooter, grdaCreateReportHeader, grdaCreateReportFooter, grdaCreateDetailGrid, grdaCreateGroupBand,
        grdaCreateColumn, grdaCreateField, grdaCreateParameter, grdaAlignLeft, grdaAlignCenter, grdaAlignRight,
        grdaAlignTop, grdaAlignVertMiddle, grdaAlignBottom, grdaAlignToGrid, grdaSameWidth, grdaSameHeight,
        grdaSameWidthAndHeight, grdaSameSizeToGrid, grdaHSpaceEqually, grdaHSpaceIncrease, grdaHSpaceDecrease,
        grdaHSpaceRemove, grdaVSpaceEqually, grdaVSpaceIncrease, grdaVSpaceDecrease, grdaVSpaceRemove,
        grdaBringToFront, grdaSendToBack
    }

    public enum GRDesignerWindowLayout
    {
        grwlLeft = 1, grwlRight
    }
}
