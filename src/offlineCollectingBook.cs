/*
 * Keeps one offlineCollectingBookClass per collecting-book rule, and it survives scene loads. A
 * page can be opened once the player holds at least one of each of the previous page's four
 * collection items. Start applies this rule to every page after the first. OpenNextClass is
 * registered as each page's callback and runs the same check forward.
 */
using UnityEngine;

public class offlineCollectingBook : MonoBehaviour {
	
	public offlineCollectingBookClass[] CollectingBookAy=new offlineCollectingBookClass[offlineCollectingBookRule.CollectingBookRuleAy.Length];
	

	// Use this for initialization
	public int NowSecondPageNum=1;
	
	void Start () {
		
		DontDestroyOnLoad(gameObject);
		
		for(int i=0;i<offlineCollectingBookRule.CollectingBookRuleAy.Length;i++)
		{
			CollectingBookAy[i]=new offlineCollectingBookClass();
			CollectingBookAy[i].Creat(i);
			//設置回呼打開功能
			CollectingBookAy[i].SetOpenNextFunction(OpenNextClass);
			
			// Page 0 has no previous page to check, so it keeps its default IsCanOpened.
			if( i!=0)
			{	
				bool IsCanOpenClass=false;
				int hadLuckCount=0; 
				
				for( int j=0;j<4;j++){
					int ObjNum=CollectingBookAy[i-1].mCollectionItem[j];
					if( GameData.mLuckObject.getLuckObjectCount(ObjNum) >0 ) {hadLuckCount++;}
				}
				
				if(hadLuckCount>=4){IsCanOpenClass=true;}
				CollectingBookAy[i].IsCanOpened=IsCanOpenClass;
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void OpenNextClass(int index){
		
		// The last page has no next page to unlock.
		if( index==CollectingBookAy.Length-1){return;}
		
		// Only an opened page can unlock the page after it.
		if( CollectingBookAy[index].IsOpened==true ){
			
			bool IsCanOpenClass=false;
			int hadLuckCount=0; 
			for( int j=0;j<4;j++){
				int ObjNum=CollectingBookAy[index].mCollectionItem[j];
				if( GameData.mLuckObject.getLuckObjectCount(ObjNum) >0 ) {hadLuckCount++;}
			}
			if(hadLuckCount>=4){IsCanOpenClass=true;}
			
			CollectingBookAy[index+1].IsCanOpened=IsCanOpenClass;
		}
	}

}
