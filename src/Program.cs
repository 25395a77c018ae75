/*
 * Builds SQL seed scripts and a JSON localization file from two Excel workbooks. Main checks the
 * arguments through Config and loads named data blocks from the master and localization workbooks.
 * It then writes five outputs in a fixed order: master and localization SQL for MSSQL, the same
 * two for SQLite, and finally the JSON file. Config.Database is shared state that the SQL methods
 * read to choose their header and footer, so it is assigned before each pair of SQL calls. Each
 * output method builds a list of generators whose keys match the loaded blocks, writes a header,
 * has each generator write in list order, and closes the file.
 */
using System;
using System.IO;
using System.Text;
using System.Collections.Generic;
using TelveVik;

namespace MasterGen {
	/// <summary>
	/// Holds only static methods; the shared inputs are Config's paths, file names and Database
	/// value.
	/// </summary>
	class Program {
		/// <summary>
		/// Runs every load before any generation, so each generator key names a block that has
		/// already been loaded. Each target path is Config.TargetPath combined with a per-output
		/// file name, and one run writes five files: two MSSQL scripts, two SQLite scripts and one
		/// JSON file.
		/// </summary>
		static void Main(string[] args) {
			// With no arguments, the usage line is printed and nothing is read or written.
			if (args.Length == 0) {
				Usage();
				return;
			}

			// Config.Initialize receives the whole argument array; a false result also ends with
			// the usage line, before any workbook is opened.
			if (!Config.Initialize(args)) {
				Usage();
				return;
			}
			
			// The master workbook is handled first, then the localization workbook; each call
			// opens its workbook, loads blocks and closes it before returning.
			LoadMasterExcel();
			LoadLocalizationExcel();

			// GenerateMasterSql and GenerateLocalizationSql read Config.Database, so it is
			// assigned before each pair of calls; the MSSQL pair and the SQLite pair differ only
			// in this value and the target file names.
			Config.Database = Database.MSSQL;
			GenerateMasterSql(Path.Combine(Config.TargetPath, Config.TargetMasterMssqlFile));
			GenerateLocalizationSql(Path.Combine(Config.TargetPath, Config.TargetLocalizationMssqlFile));

			Config.Database = Database.SQLITE;
			// The same two methods run again with the SQLite file names; each call builds its
			// generator list afresh from the loaded keys.
			GenerateMasterSql(Path.Combine(Config.TargetPath, Config.TargetMasterSqliteFile));
			GenerateLocalizationSql(Path.Combine(Config.TargetPath, Config.TargetLocalizationSqliteFile));

			// The JSON step runs while Config.Database still holds SQLITE from the previous
			// assignment; GenerateMasterLocalizationJson itself does not read it.
			GenerateMasterLocalizationJson(Path.Combine(Config.TargetPath, Config.TargetLocalizationJsonFile));
		}

		/// <summary>
		/// Opens the master workbook and registers each block under the key given as the third
		/// argument, which the generators in GenerateMasterSql name. The first group reads pairs of
		/// columns from the single 상수 sheet; the second group reads one sheet per table, with the
		/// sheet name repeated as the second argument. Every call passes 6 as the last argument.
		/// </summary>
		static void LoadMasterExcel() {
			ExcelApp excelApp = ExcelApp.Open(Config.SourcePath, Config.SourceMasterFile);
			// Constant tables sit side by side on the same sheet, each two columns wide with one
			// unused column between pairs: A–B, skip C, D–E, skip F, G–H, and so on through HX–HY.
			// Inserting a table on the sheet shifts every later pair, so every following column
			// letter would have to move by three.
			excelApp.Load("상수", "결제상태 타입 PaymentStateType", "paymentStateType", "A", "B", 6);
			excelApp.Load("상수", "아바타 파츠 타입 AvatarPartsType", "avatarPartsType", "D", "E", 6);
			excelApp.Load("상수", "언어 타입 LanguageType", "languageType", "G", "H", 6);
			excelApp.Load("상수", "스토어타입 StoreType", "storeType", "J", "K", 6);
			excelApp.Load("상수", "제공 타입 ProviderType", "providerType", "M", "N", 6);
			excelApp.Load("상수", "미디어 롤링타입 MediarollingType", "mediaRollingType", "P", "Q", 6);
			excelApp.Load("상수", "다이나믹링크타입 LinkType", "dynamicLinkType", "S", "T", 6);
			excelApp.Load("상수", "역할 타입 RoleType", "roleType", "V", "W", 6);
			excelApp.Load("상수", "뉴스 타입 NewsType", "newsType", "Y", "Z", 6);
			excelApp.Load("상수", "씬 분류 SceneClass", "sceneType", "AB", "AC", 6);
			excelApp.Load("상수", "점핑 매칭 타입JumpingMatchingType", "jumpingMatchingGameType", "AE", "AF", 6);
			excelApp.Load("상수", "OX퀴즈 시간 타입 OX Quiz TimeType", "quizTimeType", "AH", "AI", 6);
			excelApp.Load("상수", "OX퀴즈 정답 타입 OX Quiz AnswerType", "quizAnswerType", "AK", "AL", 6);
			excelApp.Load("상수", "공간 구분 SpaceType", "spaceType", "AN", "AO", 6);
			excelApp.Load("상수", "공간 상세 SpaceDetail", "spaceDetailType", "AQ", "AR", 6);
			excelApp.Load("상수", "스크린 콘텐츠 구분 ScreenContentType", "screenContentType", "AT", "AU", 6);
			excelApp.Load("상수", "업로드 구분 UploadType", "uploadType", "AW", "AX", 6);
			excelApp.Load("상수", "팝업 타입 PopupType", "popupType", "AZ", "BA", 6);
			excelApp.Load("상수", "투표 결과노출타입 VoteResultsType", "voteResultType", "BC", "BD", 6);
			excelApp.Load("상수", "아바타 파츠상태 AvatarPartsState", "avatarPartsStateType", "BF", "BG", 6);
			excelApp.Load("상수", "마네킹 모델링 Modeling", "mannequinModelType", "BI", "BJ", 6);
			excelApp.Load("상수", "사이즈 구분 Sizeclassification", "avatarPartsSizeType", "BL", "BM", 6);
			excelApp.Load("상수", "파츠 색상타입 Colortype", "avatarPartsColorType", "BO", "BP", 6);
			excelApp.Load("상수", "파츠 그룹타입 GroupType", "avatarPartsGroupType", "BR", "BS", 6);
			excelApp.Load("상수", "투표 구분 VoteDivType", "voteDivType", "BU", "BV", 6);
			excelApp.Load("상수", "투표 상태 VoteStateType", "voteStateType", "BX", "BY", 6);
			excelApp.Load("상수", "양일투표 응답방식 AlResponseType", "voteAlterResType", "CA", "CB", 6);
			excelApp.Load("상수", "투표 응답방식 ResponseType", "voteResType", "CD", "CE", 6);
			excelApp.Load("상수", "투표 결과노출방식 ResultExposureType", "voteResultExposureType", "CG", "CH", 6);
			excelApp.Load("상수", "아바타설정 프리셋 AvatarPreset", "avatarPresetType", "CJ", "CK", 6);
			excelApp.Load("상수", "월드 타입 WorldType", "worldType", "CM", "CN", 6);
			excelApp.Load("상수", "구역 타입 AreaType", "areaType", "CP", "CQ", 6);
			excelApp.Load("상수", "신고 타입 ReportType", "reportType", "CS", "CT", 6);
			excelApp.Load("상수", "아이템 구분 ItemType", "itemType", "CV", "CW", 6);
			excelApp.Load("상수", "카테고리 구분 CategoryType", "categoryType", "CY", "CZ", 6);
			excelApp.Load("상수", "패키지 구분 PackageType", "packageType", "DB", "DC", 6);
			excelApp.Load("상수", "행사 장소 EventSpace", "eventSpaceType", "DE", "DF", 6);
			excelApp.Load("상수", "오브젝트인터랙션구분 ObjectInteractionType", "objectInteractionType", "DH", "DI", 6);
			excelApp.Load("상수", "등급 Grade", "gradeType", "DK", "DL", 6);
			excelApp.Load("상수", "마이룸 배치 레이어 LayerType", "layerType", "DN", "DO", 6);
			excelApp.Load("상수", "오피스 모드 타입 OfficeModeType", "officeModeType", "DQ", "DR", 6);
			excelApp.Load("상수", "오피스 이용등급 OfficeGradeType", "officeGradeType", "DT", "DU", 6);
			excelApp.Load("상수", "오피스 토픽 타입 OfficeTopicType", "officeTopicType", "DW", "DX", 6);
			excelApp.Load("상수", "오피스 참가자 구분 OfficePermissionType", "officePermissionType", "DZ", "EA", 6);
			excelApp.Load("상수", "오피스 스폰 타입 OfficeSpawnType", "officeSpawnType", "EC", "ED", 6);
			excelApp.Load("상수", "ONF 콘텐츠타입 ONFContantsType", "onfContentsType", "EF", "EG", 6);
			excelApp.Load("상수", "오피스 예약 알림 구분 OfficeAlarmType", "officeAlarmType", "EI", "EJ", 6);
			excelApp.Load("상수", "오피스 노출 타입 OfficeExposureType", "officeExposureType", "EL", "EM", 6);
			// selectVoteStateType is loaded here, between officeExposureType and inquiryType, but
			// GenerateMasterSql writes it later, between postalSendType and bannerType.
			excelApp.Load("상수", "선택 투표 상태 ChoiceVoteStateType", "selectVoteStateType", "EO", "EP", 6);
			excelApp.Load("상수", "문의 유형 InquiryType", "inquiryType", "ER", "ES", 6);
			excelApp.Load("상수", "신고 상세사유 ReportReasonType","reportReasonType","EU","EV",6);
			excelApp.Load("상수", "이용 제한 유형 RestrictionType", "restrictionType", "EX", "EY", 6);
			excelApp.Load("상수", "이용 제한 상세 RestrictionDetails", "restrictionDetail", "FA", "FB", 6);
			excelApp.Load("상수", "제재 유형 DisciplineType", "disciplineType", "FD", "FE", 6);
			excelApp.Load("상수", "제재 유형 상세  DisciplineDetails", "disciplineDetail", "FG", "FH", 6);
			excelApp.Load("상수", "라이선스 기능 LicenseFunction", "licenseFunction", "FJ", "FK", 6);
			excelApp.Load("상수", "라이선스 타입 LicenseType", "licenseType", "FM", "FN", 6);
			excelApp.Load("상수", "랜드 구분 LandType", "landType", "FP", "FQ", 6);
			excelApp.Load("상수", "맵 정보 구분 MapInfoType","mapInfoType","FS","FT",6);
			excelApp.Load("상수", "마이룸 상태 MyroomCondition","myRoomStateType","FV","FW",6);
			excelApp.Load("상수", "NPC 구분 NPCType","npcType","FY","FZ",6);
			excelApp.Load("상수", "NPC 외형구분 NPCLookType","npcLookType","GB","GC",6);
			excelApp.Load("상수", "우편 발송 상태 postalState","postalState","GE","GF",6);
			excelApp.Load("상수", "우편 종류 postalType","postalType","GH","GI",6);
			excelApp.Load("상수", "첨부 종류 appendType","appendType","GK","GL",6);
			excelApp.Load("상수", "우편 획득 연출postalEffect","postalEffectType","GN","GO",6);
			excelApp.Load("상수", "우편 발송 로그 구분 postalLogType","postalLogType","GQ","GR",6);
			excelApp.Load("상수", "로그 발생 유형logActionType","logActionType","GT","GU",6);
			excelApp.Load("상수", "재화타입 MoneyType","moneyType","GW","GX",6);
			excelApp.Load("상수", "우편발송구분 postalSendType","postalSendType","GZ","HA",6);
			excelApp.Load("상수", "배너 타입 BannerType","bannerType","HC","HD",6);
			excelApp.Load("상수", "구매판매타입 SalespurchaseType","buySellType","HF","HG",6);
			excelApp.Load("상수", "SOLBETO PASS 레어리티등급 SOLBETOPassTierRating","solbetoPassTierRatingType","HI","HJ",6);
			excelApp.Load("상수", "파일함 타입 FileBoxType", "fileBoxType", "HL", "HM", 6);
			excelApp.Load("상수", "인터렉션 타입 InteractionType", "interactionType", "HO", "HP", 6);
			excelApp.Load("상수", "미디어노출타입 MediaExposureType", "mediaExposureType", "HR", "HS", 6);
			excelApp.Load("상수", "공지사항 타입 NoticeType", "noticeType", "HU", "HV", 6);
			excelApp.Load("상수", "공지사항 노출타입 NoticeExposureType", "noticeExposureType", "HX", "HY", 6);

			// From here each table has its own sheet. The block always starts at column A and ends
			// at the table's last column: for example A–C for a three-column table, and A–P for
			// the sixteen-column item table.
			excelApp.Load("광고 콘텐츠 ADContents", "광고 콘텐츠 ADContents", "adContents", "A", "C", 6);
			excelApp.Load("기능정의 Function", "기능정의 Function", "functionTable", "A", "C", 6);
			excelApp.Load("스크린 정보 ScreenInfo", "스크린 정보 ScreenInfo", "screenInfo", "A", "I", 6);
			excelApp.Load("부스 스크린 정보 BoothScreenInfo", "부스 스크린 정보 BoothScreenInfo", "boothScreenInfo", "A", "G", 6);
			excelApp.Load("배너 정보 BannerInfo", "배너 정보 BannerInfo", "bannerInfo", "A", "I", 6);
			excelApp.Load("부스 배너 정보 BoothBannerInfo", "부스 배너 정보 BoothBannerInfo", "boothBannerInfo", "A", "G", 6);
			excelApp.Load("공간 정보 SpaceInfo", "공간 정보 SpaceInfo", "spaceInfo", "A", "B", 6);
			// This localization block comes from the master workbook and is written by
			// LocalizationGenerator in the master SQL. It is separate from the six blocks of the
			// localization workbook.
			excelApp.Load("다국어시트", "다국어시트", "localization", "A", "C", 6);
			
			excelApp.Load("운영체제 OsType", "운영체제 OsType", "osType", "A", "C", 6);
			excelApp.Load("양일 투표 응답 VoteAlterResponse", "양일 투표 응답 VoteAlterResponse", "voteAlterResponse", "A", "C", 6);
			excelApp.Load("금칙어 ForbiddenWords", "금칙어 ForbiddenWords", "forbiddenWords", "A", "B", 6);
			excelApp.Load("자주묻는질문 FAQ", "자주묻는질문 FAQ", "faq", "A", "C", 6);
			excelApp.Load("점핑매칭레벨 JumpingMatchingLevel", "점핑매칭레벨 JumpingMatchingLevel", "jumpingMatchingLevel", "A", "K", 6);
			excelApp.Load("OX퀴즈레벨 OX Quiz Level", "OX퀴즈레벨 OX Quiz Level", "quizLevel", "A", "C", 6);
			excelApp.Load("OX퀴즈 라운드시간 OX Quiz Round Time", "OX퀴즈 라운드시간 OX Quiz Round Time", "quizRoundTime", "A", "B", 6);
			excelApp.Load("OX퀴즈 질문 정답 OX Quiz Question", "OX퀴즈 질문 정답 OX Quiz Question", "quizQuestionAnswer", "A", "C", 6);
			excelApp.Load("국가 및 국가번호 Country Code", "국가 및 국가번호 Country Code", "countryCode", "A", "C", 6);
			excelApp.Load("아바타설정 프리셋 AvatarPreset", "아바타설정 프리셋 AvatarPreset", "avatarPreset", "A", "C", 6);
			excelApp.Load("커머스존 마네킹 CommerceZoneMannequin", "커머스존 마네킹 CommerceZoneMannequin", "commerceZoneMannequin", "A", "D", 6);
			excelApp.Load("구매파츠 상태 MannequinPurchaseState","구매파츠 상태 MannequinPurchaseState","mannequinPurchaseState","A","B",6);
			excelApp.Load("커머스존 아이템정보 CommerceZoneItemInfo", "커머스존 아이템정보 CommerceZoneItemInfo", "commerceZoneItem", "A", "F", 6);
			excelApp.Load("월드 구역 정보 World Area Info", "월드 구역 정보 World Area Info", "worldAreaInfo", "A", "B", 6);
			excelApp.Load("아이템 Item", "아이템 Item", "item", "A",  "P", 6);
			excelApp.Load("아이템 사용 효과 ItemUseEffect", "아이템 사용 효과 ItemUseEffect", "itemUseEffect", "A",  "D", 6);
			excelApp.Load("아이템 머터리얼 ItemMaterial", "아이템 머터리얼 ItemMaterial", "itemMaterial", "A", "C", 6);
			excelApp.Load("KTMF스폐셜 아이템 SOLBETOSpecialItem","KTMF스폐셜 아이템 SOLBETOSpecialItem","solbetoSpecialItem", "A", "B", 6);
			excelApp.Load("KTMF스페셜 토큰 SOLBETOSpecialtoken", "KTMF스페셜 토큰 SOLBETOSpecialtoken", "solbetoNftToken", "A", "C", 6);
			excelApp.Load("KTMF스페셜 재화 SOLBETOSpecialMoney", "KTMF스페셜 재화 SOLBETOSpecialMoney", "solbetoSpecialMoney", "A", "C", 6);
			excelApp.Load("인테리어설치정보 InteriorInstallInfo", "인테리어설치정보 InteriorInstallInfo", "interiorInstallInfo", "A", "F", 6);
			excelApp.Load("기본 인벤토리 StartInventory", "기본 인벤토리 StartInventory", "startInventory", "A", "B", 6);
			excelApp.Load("기본 마이룸 StartMyroom", "기본 마이룸 StartMyroom", "startMyRoom", "A", "F", 6);
			excelApp.Load("아바타 리셋정보AvatarResetInfo", "아바타 리셋정보AvatarResetInfo", "avatarResetInfo", "A", "B", 6);
			excelApp.Load("오피스 북마크 OfficeBookmark", "오피스 북마크 OfficeBookmark", "officeBookmark", "A", "D", 6);
			excelApp.Load("오피스모드 OfficeMode", "오피스모드 OfficeMode", "officeMode", "A", "J", 6);
			excelApp.Load("오피스공간선택정보 OfficeSpaceInfo", "오피스공간선택정보 OfficeSpaceInfo", "officeSpaceInfo", "A", "L", 6);
			excelApp.Load("오피스모드별 참가자종류 OfficeModePerSlot", "오피스모드별 참가자종류 OfficeModePerSlot", "officeModeSlot", "A", "B", 6);
			excelApp.Load("오피스 기본 설정 OfficeDefaultOption", "오피스 기본 설정 OfficeDefaultOption", "officeDefaultOption", "A", "N", 6);
			excelApp.Load("오피스 특수권한 OfficeAuthority", "오피스 특수권한 OfficeAuthority", "officeAuthority", "A", "O", 6);
			excelApp.Load("오피스 등급별 권한 OfficeGradeAuthority", "오피스 등급별 권한 OfficeGradeAuthority", "officeGradeAuthority", "A", "K", 6);
			excelApp.Load("오피스 노출 OfficeGetExposure", "오피스 노출 OfficeGetExposure", "officeExposure", "A", "B", 6);
			excelApp.Load("오피스 쇼룸정보 OfficeShowRoomInfo", "오피스 쇼룸정보 OfficeShowRoomInfo", "officeShowRoomInfo", "A", "E", 6);
			excelApp.Load("오피스 상품 OfficePaymentItem", "오피스 상품 OfficePaymentItem", "officeProductItem", "A", "D", 6);
			excelApp.Load("오피스 좌석 정보 OfficeSeatInfo", "오피스 좌석 정보 OfficeSeatInfo", "officeSeatInfo", "A", "C", 6);
			excelApp.Load("결제상품 관리 PaymentProducManagement", "결제상품 관리 PaymentProducManagement", "paymentProductManager", "A", "D", 6);
			excelApp.Load("명함템플릿 BusinessCardTemplate", "명함템플릿 BusinessCardTemplate", "businessCardTemplate", "A", "L", 6);
			excelApp.Load("신고 카테고리 ReportCategory", "신고 카테고리 ReportCategory", "reportCategory", "A", "B", 6);
			excelApp.Load("제재 검토 DisciplineLookover", "제재 검토 DisciplineLookover", "disciplineReview", "A", "C", 6);
			excelApp.Load("라이선스 타입정보 LicenseTypeInfo", "라이선스 타입정보 LicenseTypeInfo", "licenseTypeInfo", "A", "C", 6);
			excelApp.Load("지도노출정보 MapExposulInfo", "지도노출정보 MapExposulInfo","mapExposulInfo", "A", "K", 6);
			excelApp.Load("지도노출브랜드 MapExposulBrand", "지도노출브랜드 MapExposulBrand","mapExposulBrand", "A", "B", 6);
			excelApp.Load("NPC목록 NPCList", "NPC목록 NPCList","npcList", "A", "E", 6);
			excelApp.Load("NPC 코스튬 NPCCostume", "NPC 코스튬 NPCCostume","npcCostume", "A", "C", 6);
			excelApp.Load("NPC 배치 NPCArrange", "NPC 배치 NPCArrange","npcArrange", "A", "G", 6);
			excelApp.Load("아이템 첨부 속성postalItemProperty", "아이템 첨부 속성postalItemProperty","postalItemProperty", "A", "D", 6);
			excelApp.Load("재화 첨부 속성postalMoneyProperty", "재화 첨부 속성postalMoneyProperty","postalMoneyProperty", "A", "C", 6);
			excelApp.Load("우편 종류 속성 postalTypeProperty","우편 종류 속성 postalTypeProperty","postalTypeProperty","A","B",6);
			// The generators are constructed only after this Close, so they work from what Load
			// kept rather than from the open workbook.
			excelApp.Close();
		}

		/// <summary>
		/// Loads six blocks from the localization workbook, one per sheet. Each block uses its
		/// sheet name as the block title, columns A–C, and a key ending in Localization.
		/// GenerateLocalizationSql and GenerateMasterLocalizationJson both use these six keys.
		/// </summary>
		static void LoadLocalizationExcel() {
			ExcelApp excelApp = ExcelApp.Open(Config.SourcePath, Config.SourceLocalizationFile);
			excelApp.Load("Codegate", "Codegate", "CodegateLocalization", "A", "C", 6);
			excelApp.Load("Quest&Reward", "Quest&Reward", "QuestRewardLocalization", "A", "C", 6);
			excelApp.Load("NPC", "NPC", "NPCLocalization", "A", "C", 6);
			excelApp.Load("AvatarParts", "AvatarParts", "AvatarPartsLocalization", "A", "C", 6);
			excelApp.Load("InfinityCodes", "InfinityCodes", "InfinityCodesLocalization", "A", "C", 6);
			excelApp.Load("Game", "Game", "GameLocalization", "A", "C", 6);
			excelApp.Close();
		}

		/// <summary>
		/// Writes one SQL script for the database currently held in Config.Database. The generators
		/// are collected first, then the method writes the header, each generator's output followed
		/// by a blank line, and the footer. Output order follows this list, not the order of the
		/// Load calls: for example, mediaRollingType is loaded sixth but written twelfth, after
		/// quizTimeType.
		/// </summary>
		static void GenerateMasterSql(string targetFile) {
			List<Generator> generators = new List<Generator>();
			// If anything in this block throws DataBlockNotFoundException, control jumps to the
			// catch. Every generator after that point in the list is left out, while the file is
			// still written with the ones already added.
			try {
				// Every constant table gets a TypeGenerator with the same arguments, the key
				// followed by type, name and false; only the key changes. Each key matches the
				// third argument of a Load call in LoadMasterExcel, so the two spellings must stay
				// in step.
				generators.Add(new TypeGenerator("paymentStateType", "type", "name", false));
				generators.Add(new TypeGenerator("avatarPartsType", "type", "name", false));
				generators.Add(new TypeGenerator("languageType", "type", "name", false));
				generators.Add(new TypeGenerator("storeType", "type", "name", false));
				generators.Add(new TypeGenerator("providerType", "type", "name", false));
				generators.Add(new TypeGenerator("dynamicLinkType", "type", "name", false));
				generators.Add(new TypeGenerator("roleType", "type", "name", false));
				generators.Add(new TypeGenerator("newsType", "type", "name", false));
				generators.Add(new TypeGenerator("sceneType", "type", "name", false));
				generators.Add(new TypeGenerator("jumpingMatchingGameType", "type", "name", false));
				generators.Add(new TypeGenerator("quizTimeType", "type", "name", false));
				generators.Add(new TypeGenerator("mediaRollingType", "type", "name", false));
				generators.Add(new TypeGenerator("quizAnswerType", "type", "name", false));
				generators.Add(new TypeGenerator("spaceType", "type", "name", false));
				generators.Add(new TypeGenerator("spaceDetailType", "type", "name", false));
				generators.Add(new TypeGenerator("screenContentType", "type", "name", false));
				generators.Add(new TypeGenerator("uploadType", "type", "name", false));
				generators.Add(new TypeGenerator("popupType", "type", "name", false));
				generators.Add(new TypeGenerator("voteResultType", "type", "name", false));
				generators.Add(new TypeGenerator("avatarPartsStateType", "type", "name", false));
				generators.Add(new TypeGenerator("mannequinModelType", "type", "name", false));
				generators.Add(new TypeGenerator("avatarPartsSizeType", "type", "name", false));
				generators.Add(new TypeGenerator("avatarPartsColorType", "type", "name", false));
				generators.Add(new TypeGenerator("avatarPartsGroupType", "type", "name", false));
				generators.Add(new TypeGenerator("voteDivType", "type", "name", false));
				generators.Add(new TypeGenerator("voteStateType", "type", "name", false));
				generators.Add(new TypeGenerator("voteAlterResType", "type", "name", false));
				generators.Add(new TypeGenerator("voteResType", "type", "name", false));
				generators.Add(new TypeGenerator("voteResultExposureType", "type", "name", false));
				generators.Add(new TypeGenerator("avatarPresetType", "type", "name", false));
				generators.Add(new TypeGenerator("worldType", "type", "name", false));
				generators.Add(new TypeGenerator("areaType", "type", "name", false));
				generators.Add(new TypeGenerator("reportType", "type", "name", false));
				generators.Add(new TypeGenerator("itemType", "type", "name", false));
				generators.Add(new TypeGenerator("categoryType", "type", "name", false));
				generators.Add(new TypeGenerator("packageType", "type", "name", false));
				generators.Add(new TypeGenerator("eventSpaceType", "type", "name", false));
				generators.Add(new TypeGenerator("objectInteractionType", "type", "name", false));
				generators.Add(new TypeGenerator("gradeType", "type", "name", false));
				generators.Add(new TypeGenerator("layerType", "type", "name", false));
				generators.Add(new TypeGenerator("officeModeType", "type", "name", false));
				generators.Add(new TypeGenerator("officeGradeType", "type", "name", false));
				generators.Add(new TypeGenerator("officeTopicType", "type", "name", false));
				generators.Add(new TypeGenerator("officePermissionType", "type", "name", false));
				generators.Add(new TypeGenerator("officeSpawnType", "type", "name", false));
				generators.Add(new TypeGenerator("onfContentsType", "type", "name", false));
				generators.Add(new TypeGenerator("officeAlarmType", "type", "name", false));
				generators.Add(new TypeGenerator("officeExposureType", "type", "name", false));
				generators.Add(new TypeGenerator("inquiryType", "type", "name", false));
				generators.Add(new TypeGenerator("reportReasonType", "type", "name", false));
				generators.Add(new TypeGenerator("restrictionType", "type", "name", false));
				generators.Add(new TypeGenerator("restrictionDetail", "type", "name", false));
				generators.Add(new TypeGenerator("disciplineType", "type", "name", false));
				generators.Add(new TypeGenerator("disciplineDetail", "type", "name", false));
				generators.Add(new TypeGenerator("licenseType", "type", "name", false));
				generators.Add(new TypeGenerator("licenseFunction", "type", "name", false));
				generators.Add(new TypeGenerator("landType", "type", "name", false));
				generators.Add(new TypeGenerator("mapInfoType","type","name",false));
				generators.Add(new TypeGenerator("myRoomStateType","type","name",false));
				generators.Add(new TypeGenerator("npcType","type","name",false));
				generators.Add(new TypeGenerator("npcLookType","type","name",false));
				generators.Add(new TypeGenerator("postalState","type","name",false));
				generators.Add(new TypeGenerator("postalType","type","name",false));
				generators.Add(new TypeGenerator("appendType","type","name",false));
				generators.Add(new TypeGenerator("postalEffectType","type","name",false));
				generators.Add(new TypeGenerator("postalLogType","type","name",false));
				generators.Add(new TypeGenerator("logActionType","type","name",false));
				generators.Add(new TypeGenerator("moneyType","type","name",false));
				generators.Add(new TypeGenerator("postalSendType","type","name",false));
				generators.Add(new TypeGenerator("selectVoteStateType", "type", "name", false));
				generators.Add(new TypeGenerator("bannerType","type","name",false));
				generators.Add(new TypeGenerator("buySellType","type","name",false));
				generators.Add(new TypeGenerator("solbetoPassTierRatingType", "type", "name", false));
				generators.Add(new TypeGenerator("fileBoxType", "type", "name", false));
				generators.Add(new TypeGenerator("interactionType", "type", "name", false));
				generators.Add(new TypeGenerator("mediaExposureType", "type", "name", false));
				generators.Add(new TypeGenerator("noticeType", "type", "name", false));
				generators.Add(new TypeGenerator("noticeExposureType", "type", "name", false));

				// Each non-constant table has its own generator class, built with the block key as
				// its only argument.
				generators.Add(new AdContentsGenerator("adContents"));
				generators.Add(new FunctionTableGenerator("functionTable"));
				generators.Add(new ScreenInfoGenerator("screenInfo"));
				generators.Add(new BoothScreenInfoGenerator("boothScreenInfo"));
				generators.Add(new SpaceInfoGenerator("spaceInfo"));
				generators.Add(new BannerInfoGenerator("bannerInfo"));
				generators.Add(new BoothBannerInfoGenerator("boothBannerInfo"));
				generators.Add(new LocalizationGenerator("localization"));

				generators.Add(new OsTypeGenerator("osType"));
				generators.Add(new VoteAlterResponseGenerator("voteAlterResponse"));
				generators.Add(new AvatarPresetGenerator("avatarPreset"));
				generators.Add(new FobiddenWordsGenerator("forbiddenWords"));
				generators.Add(new FAQGenerator("faq"));
				generators.Add(new JumpingMatchingLevelGenerator("jumpingMatchingLevel"));
				generators.Add(new QuizLevelGenerator("quizLevel"));
				generators.Add(new QuizRoundTimeGenerator("quizRoundTime"));
				generators.Add(new QuizQuestionAnswerGenerator("quizQuestionAnswer"));
				generators.Add(new CountryCodeGenerator("countryCode"));
				generators.Add(new CommerceZoneGenerator("commerceZoneMannequin"));
				generators.Add(new CommerceZoneItemGenerator("commerceZoneItem"));
				generators.Add(new MannequinPurchaseStateGenerator("mannequinPurchaseState"));
				generators.Add(new WorldAreaInfoGenerator("worldAreaInfo"));
				generators.Add(new ItemGenerator("item"));
				generators.Add(new ItemUseEffectGenerator("itemUseEffect"));
				generators.Add(new ItemMaterialGenerator("itemMaterial"));
				generators.Add(new SolbetoNftTokenGenerator("solbetoNftToken"));
				generators.Add(new SolbetoSpecialMoneyGenerator("solbetoSpecialMoney"));
				generators.Add(new SolbetoSpecialItemGenerator("solbetoSpecialItem"));
				generators.Add(new InteriorInstallInfoGenerator("interiorInstallInfo"));
				generators.Add(new StartInventoryGenerator("startInventory"));
				generators.Add(new StartMyRoomGenerator("startMyRoom"));
				generators.Add(new AvatarResetInfoGenerator("avatarResetInfo"));
				generators.Add(new OfficeAuthorityGenerator("officeAuthority"));
				generators.Add(new OfficeBookmarkGenerator("officeBookmark"));
				generators.Add(new OfficeDefaultOptionGenerator("officeDefaultOption"));
				generators.Add(new OfficeModeGenerator("officeMode"));
				generators.Add(new OfficeModeSlotGenerator("officeModeSlot"));
				generators.Add(new OfficeSpaceInfoGenerator("officeSpaceInfo"));
				generators.Add(new OfficeGradeAuthorityGenerator("officeGradeAuthority"));
				generators.Add(new OfficeExposureGenerator("officeExposure"));
				generators.Add(new OfficeShowRoomInfoGenerator("officeShowRoomInfo"));
				generators.Add(new OfficeProductItemGenerator("officeProductItem"));
				generators.Add(new OfficeSeatInfoGenerator("officeSeatInfo"));
				generators.Add(new PaymentProductManagerGenerator("paymentProductManager"));
				generators.Add(new BusinessCardTemplateGenerator("businessCardTemplate"));
				generators.Add(new ReportCategoryGenerator("reportCategory"));
				generators.Add(new DisciplineReviewGenerator("disciplineReview"));	
				generators.Add(new LicenseTypeInfoGenerator("licenseTypeInfo"));
				generators.Add(new MapExposulInfoGenerator("mapExposulInfo"));
				generators.Add(new MapExposulBrandGenerator("mapExposulBrand"));
				generators.Add(new NpcListGenerator("npcList"));
				generators.Add(new NpcCostumeGenerator("npcCostume"));
				generators.Add(new NpcArrangeGenerator("npcArrange"));
				generators.Add(new PostalItemPropertyGenerator("postalItemProperty"));
				generators.Add(new PostalMoneyPropertyGenerator("postalMoneyProperty"));
				generators.Add(new PostalTypePropertyGenerator("postalTypeProperty"));
			} catch (DataBlockNotFoundException e) {
				// Only the exception text goes to the console; execution continues and the script
				// is still produced.
				Console.WriteLine(e.ToString());
			}

			// Passing false overwrites any existing file, and Encoding.UTF8 writes a byte order
			// mark at the start. AutoFlush pushes each write through, so a partly generated file
			// holds everything written before a failure.
			StreamWriter writer = new StreamWriter(targetFile, false, Encoding.UTF8);
			writer.AutoFlush = true;

			// In the MSSQL header, use selects codegate_db, and go ends that batch so the database
			// switch applies before the transaction opens. begin transaction then wraps all
			// generated statements.
			if (Config.Database == Database.MSSQL) {
				writer.WriteLine("use codegate_db");
				writer.WriteLine("go");
				writer.WriteLine();
				writer.WriteLine("begin transaction;");
				writer.WriteLine();
			} else {
				writer.WriteLine(";");
				writer.WriteLine("PRAGMA journal_mode = OFF;");
				writer.WriteLine("PRAGMA synchronous = OFF;");
				writer.WriteLine();
			}

			// Each generator writes into the shared writer in list order; the blank line after
			// each one keeps the blocks apart.
			foreach (Generator g in generators) {
				g.Generate(writer);
				writer.WriteLine();
			}

			writer.WriteLine();
			// The MSSQL script ends with rollback, which closes the transaction opened in the
			// header by undoing its statements; the SQLite script gets no footer.
			if (Config.Database == Database.MSSQL) {
				writer.WriteLine("rollback;");
			}
			// Close flushes and releases the file before the next output method opens its own
			// target.
			writer.Close();
		}

		/// <summary>
		/// Writes the same JSON object as GenerateMasterLocalizationJson, from the same six
		/// localization blocks and in the same order.
		/// </summary>
		static void GenerateMasterJson(string targetFile) {
			List<JsonGenerator> generators = new List<JsonGenerator>();
			try {
				// Only QuestRewardLocalization, the last entry, is constructed with true; the
				// other five pass false.
				generators.Add(new LocalizationJsonGenerator("AvatarPartsLocalization", false));
				generators.Add(new LocalizationJsonGenerator("CodegateLocalization", false));
				generators.Add(new LocalizationJsonGenerator("GameLocalization", false));
				generators.Add(new LocalizationJsonGenerator("InfinityCodesLocalization", false));
				generators.Add(new LocalizationJsonGenerator("NPCLocalization", false));
				generators.Add(new LocalizationJsonGenerator("QuestRewardLocalization", true));
			} catch (DataBlockNotFoundException e) {
				Console.WriteLine(e.ToString());
			}

			StreamWriter writer = new StreamWriter(targetFile, false, Encoding.UTF8);
			writer.AutoFlush = true;

			// The braces are written here, so whatever the Generate calls write ends up inside one
			// top-level object; the third argument is false for every call.
			writer.WriteLine("{");
			foreach (JsonGenerator g in generators) {
				g.Generate(g.GetTitle(), writer, false);
				writer.WriteLine();
			}
			writer.WriteLine();
			writer.WriteLine("}");
			writer.Close();
		}

		/// <summary>
		/// Builds the JSON file from the six localization-workbook blocks. Each generator's title,
		/// taken from GetTitle, is passed back into its own Generate call along with the writer. A
		/// DataBlockNotFoundException while the list is being built leaves out that block and every
		/// later one, and the file is still written.
		/// </summary>
		static void GenerateMasterLocalizationJson(string targetFile) {
			List<JsonGenerator> generators = new List<JsonGenerator>();
			try {
				// Entries here are in alphabetical key order, unlike LoadLocalizationExcel and
				// GenerateLocalizationSql, which start with Codegate and end with Game.
				generators.Add(new LocalizationJsonGenerator("AvatarPartsLocalization", false));
				generators.Add(new LocalizationJsonGenerator("CodegateLocalization", false));
				generators.Add(new LocalizationJsonGenerator("GameLocalization", false));
				generators.Add(new LocalizationJsonGenerator("InfinityCodesLocalization", false));
				generators.Add(new LocalizationJsonGenerator("NPCLocalization", false));
				generators.Add(new LocalizationJsonGenerator("QuestRewardLocalization", true));
			} catch (DataBlockNotFoundException e) {
				Console.WriteLine(e.ToString());
			}

			StreamWriter writer = new StreamWriter(targetFile, false, Encoding.UTF8);
			writer.AutoFlush = true;

			// Opening and closing braces surround all blocks, with a blank line after each block
			// and one more before the closing brace.
			writer.WriteLine("{");
			foreach (JsonGenerator g in generators) {
				g.Generate(g.GetTitle(), writer, false);
				writer.WriteLine();
			}
			writer.WriteLine();
			writer.WriteLine("}");
			writer.Close();
		}

		/// <summary>
		/// Writes the localization SQL script for the current Config.Database, with the same header
		/// and footer rules as GenerateMasterSql. The six generators follow the load order of
		/// LoadLocalizationExcel, so each script lists Codegate first and Game last.
		/// </summary>
		static void GenerateLocalizationSql(string targetFile) {
			List<Generator> generators = new List<Generator>();
			try {
				generators.Add(new CodegateLocalizationGenerator("CodegateLocalization"));
				generators.Add(new QuestRewardLocalizationGenerator("QuestRewardLocalization"));
				generators.Add(new NPCLocalizationGenerator("NPCLocalization"));
				generators.Add(new AvatarPartsLocalizationGenerator("AvatarPartsLocalization"));
				generators.Add(new InfinityCodesLocalizationGenerator("InfinityCodesLocalization"));
				generators.Add(new GameLocalizationGenerator("GameLocalization"));
			} catch (DataBlockNotFoundException e) {
				Console.WriteLine(e.ToString());
			}

			StreamWriter writer = new StreamWriter(targetFile, false, Encoding.UTF8);
			writer.AutoFlush = true;

			if (Config.Database == Database.MSSQL) {
				writer.WriteLine("use codegate_db");
				writer.WriteLine("go");
				writer.WriteLine();
				writer.WriteLine("begin transaction;");
				writer.WriteLine();
			} else {
				writer.WriteLine(";");
				writer.WriteLine("PRAGMA journal_mode = OFF;");
				writer.WriteLine("PRAGMA synchronous = OFF;");
				writer.WriteLine();
			}

			foreach (Generator g in generators) {
				g.Generate(writer);
				writer.WriteLine();
			}

			writer.WriteLine();
			// The rollback footer is written for MSSQL only and pairs with the begin transaction
			// in the header above.
			if (Config.Database == Database.MSSQL) {
				writer.WriteLine("rollback;");
			}
			writer.Close();
		}

		/// <summary>
		/// Prints the single usage line; Main calls this when no arguments are given or when
		/// Config.Initialize rejects them.
		/// </summary>
		static void Usage() {
			Console.WriteLine("MasterGen <folder>");
		}
	}
}
