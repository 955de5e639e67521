using UnityEngine;
using System.Xml.Serialization;
using System.Security.Cryptography;
/// <summary>
/// 需走本地檔案存取的資料結構，不開線上存檔功能，因為以後有修改結構會影響讀檔問題
/// </summary>
public class MisPlayerPrefsStruct//player每日任務要走本地端live資料，不走線上存檔機制，以避免上傳問題
{
    public SubMisStatusStruct EazySubMis_1;//初級任務1獎勵領取狀況
    public SubMisStatusStruct EazySubMis_2;//初級任務2獎勵領取狀況
    public int EazyLuckObjID;//抽獎物品的編號
    public int EazyLuckObjGetNum;//抽獎物品數量
    public int bEazyMisComplish;//本日初級任務是否已經完成

    public SubMisStatusStruct NormalSubMis_1;//中級任務1獎勵領取狀況
    public SubMisStatusStruct NormalSubMis_2;//中級任務2獎勵領取狀況
    public int NormalLuckObjID;//抽獎物品的編號
    public int NormalLuckObjGetNum;//抽獎物品數量
    public int bNormalMisComplish;//本日中級任務是否已經完成

    public SubMisStatusStruct HardSubMis_1;//高級任務1獎勵領取狀況
    public int HardLuckObjID;//抽獎物品的編號
    public int HardLuckObjGetNum;//抽獎物品數量
    public int bHardMisComplish;//本日高級任務是否已經完成

    public int RefreshNeedGold;//刷新需要的金額
}
