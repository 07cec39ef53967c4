using MideMex.MidaLia.BusinessDatas;

namespace MideMex.MidaLia.BusinessOperations.BusinessDatas;

// 业务页面返回数据
public class BusinessDataDto
{
    /// <summary>
    /// 页面Id
    /// </summary>
    public Guid PageId { get; set; }

    /// <summary>
    /// 视图数据列表(每个视图包含父视图、及所有子视图数据)
    /// </summary>
    public List<ViewDataDto> ViewDataList { get; set; } = [];
}

// 视图数据返回格式
public class ViewDataDto
{
    /// <summary>
    /// TotalCount is the full matching count before paging, so it can exceed the rows in
    /// BusinessDataList.
    /// </summary>
    public Guid ViewId { get; set; }

    /// <summary>
    /// Long, so very large tables do not overflow the count.
    /// </summary>
    public long TotalCount { get; set; }

    /// <summary>
    /// 视图数据
    /// </summary>
    public List<DynamicData> BusinessDataList { get; set; } = [];

    /// <summary>
    /// 子视图数据
    /// </summary>
    public List<ViewDataDto> SubViewDataList { get; set; } = [];
}
