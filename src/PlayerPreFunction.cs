/*
 * Stores and reads Unity PlayerPrefs values, mostly under keys looked up by index in
 * MenuObjNameConst.mRecord, with overloads that take a raw key string. Array values are saved one
 * element per key, named by appending the element's index to the base key. The bit helpers treat
 * an int array as a packed flag field: they pick the int, one of its BitConverter bytes and a bit
 * within that byte, and leave the per-bit test or set to Mark.
 */
using UnityEngine;
using System.Text;
public static class PlayerPreFunction {
    public static void SetValueByCumulative(int s,int value) {
        // A missing key reads as 0, so the first accumulation starts from zero.
        int rs = PlayerPrefs.GetInt(MenuObjNameConst.mRecord[s]);
        rs += value;
        PlayerPrefs.SetInt(MenuObjNameConst.mRecord[s], rs);
    }
    public static void SetArrayValue(int s, int[] value) {
        for(int i=0; i<value.Length; i++) {
            // For example, element 1 is saved under the base key followed by "1".
            PlayerPrefs.SetInt(MenuObjNameConst.mRecord[s] + i.ToString(), value[i]);
        }        
    }
    public static int[] getArrayValue(int s) {
        // Only elements 0 and 1 are read back, whatever length was written; any missing element
        // reads as 0.
        int[] rs = new int[2];
        for(int i=0; i<2; i++) {
            rs[i] = PlayerPrefs.GetInt(MenuObjNameConst.mRecord[s] + i.ToString());
        }
        return rs;
    }
    public static void SetValue(int s, int value) {
        PlayerPrefs.SetInt(MenuObjNameConst.mRecord[s], value);
    }
    public static void SetValue(int s, string value) {
        PlayerPrefs.SetString(MenuObjNameConst.mRecord[s], value);
    }
    public static void SetValue(int s, float value) {
        PlayerPrefs.SetFloat(MenuObjNameConst.mRecord[s], value);
    }
    public static void SetValue(string s, int value) {
        PlayerPrefs.SetInt(s, value);
    }
    public static void SetValue(string s, float value) {
        PlayerPrefs.SetFloat(s, value);
    }
    public static int GetIntValue(int s) {
        return PlayerPrefs.GetInt(MenuObjNameConst.mRecord[s]);
    }
    public static int GetIntValue(int s,int defoult) {
        return PlayerPrefs.GetInt(MenuObjNameConst.mRecord[s],defoult);
    }
    public static int GetIntValue(string s) {
        return PlayerPrefs.GetInt(s);
    }
    public static int GetIntValue(string s,int defoult) {
        return PlayerPrefs.GetInt(s,defoult);
    }
    public static float GetFloatValue(int s) {
        return PlayerPrefs.GetFloat(MenuObjNameConst.mRecord[s]);
    }
    public static string GetStringValue(int s) {
        return PlayerPrefs.GetString(MenuObjNameConst.mRecord[s]);
    }
    //ついでに全部
    public static void DeleteValue(int s) {
        PlayerPrefs.DeleteKey(MenuObjNameConst.mRecord[s]);
        // After this, every stored key is gone and each getter returns its default.
        PlayerPrefs.DeleteAll();
    }
    // 参照する配列と,扱う値のサイズを取得し,Bitのフラグがたっているか否か
    // Int型配列
    // １つ当たりのbit サイズ
    // indexの数
    public static bool GetBitFromInt(int[] intAy , int size , int index) {
        // intの数　＊ 値数　の範囲を超えている  判定
        // int配列から43であれば   size 32で32の部分を探すから配列要素が２以上必要になるけど
        if ( intAy.Length * size <= index || 0 > index ) {
            return false;
        }

        int intIndex = index / size;
        // The remainder is taken by OfflineAchieveConst.AchieveInt rather than by size, then split
        // into a byte and a bit by OfflineAchieveConst.AchieveByte.
        int realIndex = index % OfflineAchieveConst.AchieveInt;

        int byteNum = realIndex / OfflineAchieveConst.AchieveByte; 
        int num = realIndex % OfflineAchieveConst.AchieveByte;

        int data = intAy[intIndex];
        byte[] bytes = System.BitConverter.GetBytes(data);
        byte bit = bytes[byteNum];

        return Mark.Is(bit , num);
    }
    public static int[] SetBitFromInt(int[] intAy, int size, int index, bool mbool) {
        // intの数　＊ 値数　の範囲を超えている  判定
        // int配列から43であれば   size 32で32の部分を探すから配列要素が２以上必要になるけど
        if (intAy.Length * size <= index || 0 > index) {
            // An out-of-range index leaves the array unchanged.
            return intAy;
        }

        int intIndex = index / size;
        int realIndex = index % size;

        // With size 32 and index 43: intIndex 1, realIndex 11, byteNum 1, num 3.
        int byteNum = realIndex / 8;
        int num = realIndex % 8;

        int data = intAy[intIndex];
        byte[] bytes = System.BitConverter.GetBytes(data);
        byte bit = bytes[byteNum];
        Mark.Is(ref bit, num, mbool);
        bytes[byteNum] = bit;
        // The bytes are rebuilt with the same byte order that GetBytes used, so the other bits
        // keep their positions; the caller's array is changed in place and then returned.
        data = System.BitConverter.ToInt32(bytes , 0);
        intAy[intIndex] = data;
        return intAy;
    }
}
