/*
 * Describes one dictionary by title, code and namespace, together with its items.
 */
using System.Collections.Generic;

namespace MideMex.MidaLia.BusinessBases.SysDictionaries;

public class SysDictionaryDto
{
    /// <summary>
    /// 标题
    /// </summary>
    public string Title { get; set; }
    /// <summary>
    /// 编码
    /// </summary>
    public string Code { get; set; }
    public string NameSpace { get; set; }
    /// <summary>
    /// Each item has a title, a code and an integer value; this list has no initializer, so it
    /// stays null until set.
    /// </summary>
    public List<SysDictionaryItemDto> SysDictionaryItems { get; set; }
}
