/*
 * Parses binary tables into game data packs. Every reader takes the record count as a 16-bit value
 * at byte 2 through BitConverter. It then walks fixed-size records from a start offset, mostly 5,
 * and fills ref arrays or structs it allocates anew. Several readers also sum the weights into
 * MaxRange. The input must be long enough; a short array makes BitConverter or indexing throw.
 */
using System;
using UnityEngine;

/// <summary>
/// 777本機資料讀取
/// </summary>
public class OfflineData {
	public static void ReadCoinAppear(byte[] DataBytes, ref CoinAppearDataPack[] DataAy){
		int IndexData = 5;
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		
		DataAy = new CoinAppearDataPack[CountData];
		
		for(int i = 0; i < CountData; i++){
			DataAy[i].ChangeValueAy = new byte[4];
			// IndexData advances by 4 and i is added on top, so record i starts at byte 5 + 5*i:
			// four bytes are used and the next one is skipped.
			Array.Copy(DataBytes, IndexData + i, DataAy[i].ChangeValueAy, 0, 4);
			IndexData += 4;

			// MaxRange is the sum of the four bytes; for example, 10, 20, 30 and 40 give 100.
			DataAy[i].MaxRange = 0;
			for(int c = 0; c < 4; c++){
				DataAy[i].MaxRange += DataAy[i].ChangeValueAy[c];
			}
		}
		
		DataBytes = null;
	}
	
	public static void ReadColorBarRand(byte[] DataBytes, ref ColorBarDataPack Data){
		int IndexData = 5;
		Data.MaxRange = 0;
		
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		Data.RangAy = new byte[CountData];

		// Entries lie two bytes apart and only the first byte of each is read; for example, count
		// 3 with bytes 10, 20 and 30 at offsets 5, 7 and 9 gives MaxRange 60.
		for(int i = 0; i < CountData; i++){
			Data.RangAy[i] = DataBytes[IndexData];
			Data.MaxRange += DataBytes[IndexData];
			IndexData += 2;
		}
		
		DataBytes = null;
	}

	public static void ReadColor7Ran(byte[] DataBytes, ref Color7DataPack Data){
		int IndexData = 5;
		Data.MaxRange = 0;
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		Data.RangAy = new byte[CountData];
		
		for(int i = 0; i < CountData; i++){
			Data.RangAy[i] = DataBytes[IndexData];
			Data.MaxRange += DataBytes[IndexData];
			IndexData += 2;
		}

		DataBytes = null;
	}
	
	public static void ReadPrizeModeRand(byte[] DataBytes, ref PrizeModeDataPack Data){
		int IndexData = 5;
		Data.MaxRange = 0;
		
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		Data.RangAy = new byte[CountData];
		
		for(int i = 0; i < CountData; i++){
			Data.RangAy[i] = DataBytes[IndexData];
			Data.MaxRange += DataBytes[IndexData];
			IndexData += 2;
		}
		
		DataBytes = null;
	}
	
	public static void ReadBigPrizeRand(byte[] DataBytes, ref BigPrizeRandDataAyPack Data){
		int IndexData = 5;
		
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		Data.DataAy = new BigPrizeRandDataPack[CountData];
		Data.MaxRange = 0;
		
		// Each record spans 9 bytes: Rate (2), Probability (4) added to MaxRange, GiBauProbability
		// (2) added to MaxRangeGiBau, then one skipped byte.
		for(int i = 0; i < CountData; i++){
			Data.DataAy[i].Rate = BitConverter.ToUInt16(DataBytes, IndexData);
			IndexData += 2;
			Data.DataAy[i].Probability = BitConverter.ToInt32(DataBytes, IndexData);
			Data.MaxRange += Data.DataAy[i].Probability;
			IndexData += 4;
			Data.DataAy[i].GiBauProbability = BitConverter.ToUInt16(DataBytes, IndexData);
			Data.MaxRangeGiBau += Data.DataAy[i].GiBauProbability;
			IndexData += 3;
		}

		DataBytes = null;
	}
	
	public static void ReadGiBauOKRand(byte[] DataBytes, ref byte[] DataAy){
		int IndexData = 5;
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		
		DataAy = new byte[CountData];
		
		for(int i = 0; i < CountData; i++){
			DataAy[i] = DataBytes[IndexData];
			IndexData += 2;
		}
		
		DataBytes = null;
	}
	
	public static void ReadAddPower(byte[] DataBytes, ref float[] FloatAy){
		int IndexData = 5;
		
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		FloatAy = new float[CountData];
		
		for(int i = 0; i < CountData; i++){
			// Each value is a single byte widened to float, so it falls in the range 0 to 255.
			FloatAy[i] = DataBytes[IndexData];
			IndexData += 2;
		}
		
		DataBytes = null;
	}
	
	public static void ReadTurnIn(byte[] DataBytes, ref TurnInRandDataPack[][] DataAy){
		int IndexData = 5;
		
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		
		// The outer index is one of five slots and the inner index is the record, so the file's
		// record-by-record order is transposed on read.
		DataAy = new TurnInRandDataPack[5][];
		for(int i = 0; i < 5; i++){
			DataAy[i] = new TurnInRandDataPack[CountData];
		}
		
		for(int j = 0; j < CountData; j++){
			for(int i = 0; i < 5; i++){
				DataAy[i][j].OKRange = DataBytes[IndexData];
				IndexData += 1;
				DataAy[i][j].OKSeat = DataBytes[IndexData];
				IndexData += 1;
				DataAy[i][j].Speed = DataBytes[IndexData];
				IndexData += 1;
			}
			// Each record holds five 3-byte groups plus one pad byte, 16 bytes in all.
			IndexData += 1;
		}

		DataBytes = null;
	}
	
	public static void ReadGiBauContinueRand(byte[] DataBytes, ref GiBauContinueDataPack[] DataAy){
		int IndexData = 5;
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		
		DataAy = new GiBauContinueDataPack[CountData];
		
		for(int i = 0; i < CountData; i++){
			DataAy[i].Bar1 = DataBytes[IndexData];
			IndexData += 1;
			DataAy[i].Bar2 = DataBytes[IndexData];
			IndexData += 1;
			DataAy[i].Bar3 = DataBytes[IndexData];
			IndexData += 1;
			DataAy[i].Red7 = DataBytes[IndexData];
			IndexData += 1;
			DataAy[i].Blue7 = DataBytes[IndexData];
			// Five one-byte fields and then one skipped byte make six bytes per record.
			IndexData += 2;
		}
		
		DataBytes = null;
	}

	public static void ReadFruitRandData(byte[] DataBytes, ref FruitRandDataPack Data){
		int IndexData = 6;
		
		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		Data.DataAy = new FruitRandomDataPack[CountData];
		
		int IndexSet = 1;
		// IndexAy groups consecutive records by Rate: a new entry opens whenever a record's Rate
		// differs from the last entry's Rate.
		Data.IndexAy = new FruitRandomDataIndexPack[1];

		for(int i = 0; i < CountData; i++){
			Data.DataAy[i].Rate = BitConverter.ToUInt16(DataBytes, IndexData);
			IndexData += 2;
			Data.DataAy[i].ValueAy = new byte[9];
			Array.Copy(DataBytes, IndexData, Data.DataAy[i].ValueAy, 0, 9);
			// Records are 13 bytes from offset 6: Rate, nine values, then two skipped bytes.
			IndexData += 11;
			
			if(Data.IndexAy[IndexSet - 1].Rate != Data.DataAy[i].Rate){
				// For example, records 0 and 1 at Rate 5 followed by record 2 at Rate 8 close the
				// current entry with EndIndex 1 and open one with StartIndex 2 and Rate 8.
				Data.IndexAy[IndexSet - 1].EndIndex = (ushort)(i - 1);
				
				Array.Resize<FruitRandomDataIndexPack>(ref Data.IndexAy, IndexSet + 1);
				Data.IndexAy[IndexSet].StartIndex = (ushort)i;
				Data.IndexAy[IndexSet].Rate = Data.DataAy[i].Rate;
				IndexSet++;
			}
		}
		
		// Closes the last open group at the final record.
		Data.IndexAy[IndexSet - 1].EndIndex = (ushort)(CountData - 1);
		
		DataBytes = null;
	}
	
	public static void ReadSmallPrizeRateData(byte[] DataBytes, ref RateDataPack[] DataAy){
		// Records start at byte 4 and take 6 bytes each: Rate, then a 32-bit weight.
		int IndexData = 4;

		int CountData = BitConverter.ToUInt16(DataBytes, 2);
		DataAy = new RateDataPack[CountData];
		
		int RateTmp = 0;
		for(int i = 0; i < CountData; i++){
			DataAy[i].Rate = BitConverter.ToUInt16(DataBytes, IndexData);
			IndexData += 2;
			RateTmp += BitConverter.ToInt32(DataBytes, IndexData);
			IndexData += 4;
			// Probability is a running total; for example, weights 100 and 50 give 100 and 150, so
			// the last entry holds the sum of all weights.
			DataAy[i].Probability = RateTmp;
		}

		DataBytes = null;
	}
}
