using UnityEngine;

public class Cs_Localization_QUEST : MonoBehaviour {

    public int m_iTextIndex;

    public Cs_Localization_QUEST()
    {

    }

    public static string GetGameText(int m_iTextIndex, string value01 = "", string value02 = "", string value03 = "")
    {
        LocalizationManager.SetLanguage();

        string szText = string.Empty;
        if (UserInfo.m_szUserLanguage == "Japanese")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = value01 + "退治";
                    break;
                case 2:
                    szText = "精鋭" + value01 + "退治";
                    break;
                case 3:
                    szText = "[狩り] " + value01 + "退治！";
                    break;
                case 4:
                    szText = "狩りクエスト：" + value01 + " " + value02 + "匹を退治する";
                    break;
                case 5:
                    szText = string.Empty + value01 + "の" + value02 + " " + value03 + "匹を退治してください";
                    break;
                case 6:
                    szText = value01 + " " + value02 + "匹を退治してほしいそうだ";
                    break;
                case 7:
                    szText = "[釣り] " + value01 + "を釣る！";
                    break;
                case 8:
                    szText = value01 + " " + value02 + "匹を釣ってほしいそうだ ";
                    break;
                case 9:
                    szText = "釣り情報：" + value01 + "で釣れるという話を聞きました…";
                    break;
                case 10:
                    szText = "[採集] " + value01 + "採集！";
                    break;
                case 11:
                    szText = value01 + " " + value02 + "個を採集してほしいそうだ ";
                    break;
                case 12:
                    szText = "発見場所";
                    break;
                case 13:
                    szText = "採集クエスト：" + value01 + " " + value02 + "個を採集する";
                    break;
                case 14:
                    szText = "下級刃";
                    break;
                case 15:
                    szText = "石採鉱";
                    break;
                case 16:
                    szText = "石炭採鉱";
                    break;
                case 17:
                    szText = "不足数";
                    break;
                case 18:
                    szText = "獲得方法：下級モンスター";
                    break;
                case 19:
                    szText = "中級モンスター";
                    break;
                case 20:
                    szText = "上級モンスター";
                    break;
                case 21:
                    szText = "金の箱";
                    break;
                case 22:
                    szText = "遺跡モンスター";
                    break;
                case 23:
                    szText = "装備商人";
                    break;
                case 24:
                    szText = "雑貨ショップ";
                    break;
                case 25:
                    szText = "クエスト、精鋭モンスター等";
                    break;
                case 26:
                    szText = "製作、秘密ショップなど";
                    break;
                case 27:
                    szText = "[隠し] 軍用武器製作を手伝う！";
                    break;
                case 28:
                    szText = "軍用武器の製作に使う銅を手\nに入れてほしいそうだ";
                    break;
                case 29:
                    szText = "[隠し] ムンチの頼み事！";
                    break;
                case 30:
                    szText = "ムンチは、友達に自慢するため\nにダイルの歯がほしいそうだ";
                    break;
                case 31:
                    szText = "[隠し] 近所のおばさんの頼み事！";
                    break;
                case 32:
                    szText = "婿にしたいからと、イチョ\nウの木を採集してほしいそうだ";
                    break;
                case 33:
                    szText = "[隠し] モテない男の健康対策！";
                    break;
                case 34:
                    szText = "ヤナギ村のモテない男から、\n滋養強壮のウナギを頼まれた";
                    break;
                case 35:
                    szText = "[隠し] ピンク娘のラブポーション！";
                    break;
                case 36:
                    szText = "ラブポーションを作りたいので、\nバキバキの心臓を持ってきてほしいそうだ";
                    break;
                case 37:
                    szText = "[隠し]\n 軍用武器製作を手伝う！";
                    break;
                case 38:
                    szText = "二等兵は、軍用武器の製作に必要な銅19個を持ってきてほしいそうだ";
                    break;
                case 39:
                    szText = "[隠し] ムンチの頼み事！";
                    break;
                case 40:
                    szText = "ムンチは、友達に自慢するためにダイルの歯12個がほしいそうだ";
                    break;
                case 41:
                    szText = "[隠し] 近所のおばさんの頼み事！";
                    break;
                case 42:
                    szText = "婿にしたいからと、イチョウの木15個を採集してほしいそうだ";
                    break;
                case 43:
                    szText = "[隠し] モテない男の健康対策！";
                    break;
                case 44:
                    szText = "ヤナギ村のモテない男から、滋養強壮のウナギ7匹を頼まれた";
                    break;
                case 45:
                    szText = "[隠し] ピンク娘のラブポーション！";
                    break;
                case 46:
                    szText = "ラブポーションを作りたいので、バキバキの心臓8個を持ってきてほしいそうだ";
                    break;
                case 47:
                    szText = "戦闘の達人ですね";
                    break;
                case 48:
                    szText = "いつも村のためにありがとうございます";
                    break;
                case 49:
                    szText = "もう退治されたのですか？";
                    break;
                case 50:
                    szText = "ありがとうございます！";
                    break;
                case 51:
                    szText = "今回も速やかにこなしていただき、ありがとうございます！";
                    break;
                case 52:
                    szText = "今回ばかりは少し心配しましたが、さすがです";
                    break;
                case 53:
                    szText = "ついて来てくれてありがとうございます";
                    break;
                case 54:
                    szText = "今回のモンスターも問題なさそうですね";
                    break;
                case 55:
                    szText = "お見事です。お申し付けくだされば、私が直接軍隊を支援いたします。";
                    break;
                case 56:
                    szText = "懸賞金";
                    break;
                case 57:
                    szText = "進行中";
                    break;
                case 58:
                    szText = "[デイリー] 狂気のジェノサイダー";
                    break;
                case 59:
                    szText = "[デイリー] 採集マニア";
                    break;
                case 60:
                    szText = "[デイリー] 無限の挑戦者";
                    break;
                case 61:
                    szText = "[デイリー] ピエロの友達";
                    break;
                case 62:
                    szText = "[デイリー] マスターシェフへの挑戦";
                    break;
                case 63:
                    szText = "一般モンスター退治";
                    break;
                case 64:
                    szText = "賞金稼ぎ";
                    break;
                case 65:
                    szText = "ボス退治";
                    break;
                case 66:
                    szText = "伝説の木こり";
                    break;
                case 67:
                    szText = "木材採集";
                    break;
                case 68:
                    szText = "鉱物コレクター";
                    break;
                case 69:
                    szText = "鉱物採鉱";
                    break;
                case 70:
                    szText = "熱血釣りマスター";
                    break;
                case 71:
                    szText = "釣りに成功する";
                    break;
                case 72:
                    szText = "運のいい釣り師、でかした！";
                    break;
                case 73:
                    szText = "黄金コイを捕る";
                    break;
                case 74:
                    szText = "無限の挑戦者";
                    break;
                case 75:
                    szText = "無限戦闘参加";
                    break;
                case 76:
                    szText = "ピエロの友達";
                    break;
                case 77:
                    szText = "ミニゲーム完了";
                    break;
                case 78:
                    szText = "古代遺物収集家";
                    break;
                case 79:
                    szText = "古代遺跡クリア";
                    break;
                case 80:
                    szText = "挑戦、マスターシェフ";
                    break;
                case 81:
                    szText = "料理製作";
                    break;
                case 82:
                    szText = "値引きのプロ";
                    break;
                case 83:
                    szText = "秘密ショップアイテム購入";
                    break;
                case 84:
                    szText = "全体デイリーミッションを完了する";
                    break;
                case 85:
                    szText = "一般モンスター50匹を退治";
                    break;
                case 86:
                    szText = "木材、鉱物、釣りを30回する";
                    break;
                case 87:
                    szText = "無限戦闘2回参加";
                    break;
                case 88:
                    szText = "ミニゲーム2回完了";
                    break;
                case 89:
                    szText = "料理を15回する";
                    break;
                case 90:
                    szText = "ミッション完了";
                    break;
                case 91:
                    szText = "デイリー\nミッション";
                    break;
                case 92:
                    szText = "累積\nミッション";
                    break;
                case 93:
                    szText = "[デイリー] 勤勉誠実な冒険家";
                    break;
                case 94:
                    szText = "ミッション説明";
                    break;
                case 95:
                    szText = "精鋭" + value01;
                    break;
                case 96:
                    szText = "獲得方法 : " + value01;
                    break;
                case 97:
                    szText = "狂気のジェノサイダー";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "Korean")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = value01 + " 퇴치";
                    break;
                case 2:
                    szText = "정예 " + value01 + " 퇴치";
                    break;
                case 3:
                    szText = "[사냥] " + value01 + " 퇴치!";
                    break;
                case 4:
                    szText = "사냥 퀘스트 : " + value01 + " " + value02 + "마리 퇴치하기";
                    break;
                case 5:
                    szText = value01 + "에 " + value02 + " " + value03 + "마리만 퇴치해주십시오";
                    break;
                case 6:
                    szText = value01 + " " + value02 + "마리를 퇴치해오라고 한다";
                    break;
                case 7:
                    szText = "[낚시] " + value01 + " 낚기!";
                    break;
                case 8:
                    szText = value01 + " " + value02 + "마리만 낚아오라고 한다 ";
                    break;
                case 9:
                    szText = "낚시 제보 : " + value01 + " 에서 잡힌다는 소리를 들었어요..";
                    break;
                case 10:
                    szText = "[채집] " + value01 + " 채집!";
                    break;
                case 11:
                    szText = value01 + " " + value02 + "개를 채집해오라고 한다 ";
                    break;
                case 12:
                    szText = "발견 장소";
                    break;
                case 13:
                    szText = "채집 퀘스트 : " + value01 + " " + value02 + "개 채집하기";
                    break;
                case 14:
                    szText = "하급칼날";
                    break;
                case 15:
                    szText = "돌 채광";
                    break;
                case 16:
                    szText = "석탄 채광";
                    break;
                case 17:
                    szText = "부족한갯수";
                    break;
                case 18:
                    szText = "획득방법 : 하급 몬스터들";
                    break;
                case 19:
                    szText = "중급 몬스터들";
                    break;
                case 20:
                    szText = "고급 몬스터들";
                    break;
                case 21:
                    szText = "금상자";
                    break;
                case 22:
                    szText = "유적 몬스터들";
                    break;
                case 23:
                    szText = "장비상인";
                    break;
                case 24:
                    szText = "잡화상점";
                    break;
                case 25:
                    szText = "퀘스트, 정예몬스터등";
                    break;
                case 26:
                    szText = "제작, 비밀상점등";
                    break;
                case 27:
                    szText = "[히든] 군용무기 제작 돕기!";
                    break;
                case 28:
                    szText = "군용무기 제작에 필요한,\n구리를 구해오라고 한다";
                    break;
                case 29:
                    szText = "[히든]뭉치의 부탁!";
                    break;
                case 30:
                    szText = "뭉치가 친구에게 자랑하고싶다고\n다일의이빨을 구해주라고 한다";
                    break;
                case 31:
                    szText = "[히든]낯익은 이모의 부탁!";
                    break;
                case 32:
                    szText = "사윗감으로 생각하고있다며\n은행나무를 캐 오라고 한다";
                    break;
                case 33:
                    szText = "[히든]모태솔로의 몸보신!";
                    break;
                case 34:
                    szText = "버들마을의 모태솔로가\n몸보신을 위해 장어를 부탁했다";
                    break;
                case 35:
                    szText = "[히든]핑크소녀의 러브포션!";
                    break;
                case 36:
                    szText = "러브포션을 만들어야 한다며\n우드득심장을 구해오라고 한다";
                    break;
                case 37:
                    szText = "[히든] 군용무기 제작 돕기!";
                    break;
                case 38:
                    szText = "이등병께서 군용무기 제작에 필요한 구리 19개를 구해오라고한다";
                    break;
                case 39:
                    szText = "[히든]뭉치의 부탁!";
                    break;
                case 40:
                    szText = "뭉치가 친구에게 자랑하고싶다고 다일의이빨을 12개를 구해주라고 한다";
                    break;
                case 41:
                    szText = "[히든] 낯익은 이모의 부탁!";
                    break;
                case 42:
                    szText = "사윗감으로 생각하고있다며 은행나무 15를 캐 오라고 한다";
                    break;
                case 43:
                    szText = "[히든] 모태솔로의 몸보신!";
                    break;
                case 44:
                    szText = "버들마을의 모태솔로가 몸보신을 위해 장어 7마리를 잡아주라고 한다";
                    break;
                case 45:
                    szText = "[히든] 핑크소녀의 러브포션!";
                    break;
                case 46:
                    szText = "러브포션을 만들어야 한다며 우드득의 심장 8개를 구해오라고 한다";
                    break;
                case 47:
                    szText = "전투 실력이 대단합니다";
                    break;
                case 48:
                    szText = "마을을 위해 항상 감사합니다";
                    break;
                case 49:
                    szText = "벌써 퇴치하셨습니까?";
                    break;
                case 50:
                    szText = "감사합니다!";
                    break;
                case 51:
                    szText = "이번에도 빠르게 완료 해주시다니, 감사합니다!";
                    break;
                case 52:
                    szText = "이번에는 조금 힘드셨을텐데 대단합니다";
                    break;
                case 53:
                    szText = "잘 따라와 주셔서 감사합니다";
                    break;
                case 54:
                    szText = "이번 몬스터도 문제없군요";
                    break;
                case 55:
                    szText = "대단하십니다. 말씀만 하시면, 제가 직접 군대 지원해드리겠습니다.";
                    break;
                case 56:
                    szText = "현상금";
                    break;
                case 57:
                    szText = "진행중";
                    break;
                case 58:
                    szText = "[일일] 무차별 학살자";
                    break;
                case 59:
                    szText = "[일일] 채집 매니아";
                    break;
                case 60:
                    szText = "[일일] 끝없는 도전자";
                    break;
                case 61:
                    szText = "[일일] 삐에로의 친구";
                    break;
                case 62:
                    szText = "[일일] 도전, 마스터셰프";
                    break;
                case 63:
                    szText = "일반 몬스터 퇴치";
                    break;
                case 64:
                    szText = "현상금 사냥꾼";
                    break;
                case 65:
                    szText = "보스 퇴치";
                    break;
                case 66:
                    szText = "전설의 나무꾼";
                    break;
                case 67:
                    szText = "나무 채집";
                    break;
                case 68:
                    szText = "광물 수집가";
                    break;
                case 69:
                    szText = "광물 채광";
                    break;
                case 70:
                    szText = "열혈 낙시왕";
                    break;
                case 71:
                    szText = "낚시 성공하기";
                    break;
                case 72:
                    szText = "운좋은 낚시꾼, 심봤다!";
                    break;
                case 73:
                    szText = "황금잉어 잡기";
                    break;
                case 74:
                    szText = "끝없는 도전자";
                    break;
                case 75:
                    szText = "무한전투 참가";
                    break;
                case 76:
                    szText = "삐에로의 친구";
                    break;
                case 77:
                    szText = "미니게임 완료";
                    break;
                case 78:
                    szText = "고대 유물 수집가";
                    break;
                case 79:
                    szText = "고대유적 클리어";
                    break;
                case 80:
                    szText = "도전, 마스터셰프";
                    break;
                case 81:
                    szText = "요리 제작";
                    break;
                case 82:
                    szText = "에누리 장인";
                    break;
                case 83:
                    szText = "비밀상점 아이템 구매";
                    break;
                case 84:
                    szText = "전체 일일미션 완료하기";
                    break;
                case 85:
                    szText = "일반 몬스터 50마리 퇴치";
                    break;
                case 86:
                    szText = "나무, 광물, 낚시 30회 하기";
                    break;
                case 87:
                    szText = "무한전투 2회 참가";
                    break;
                case 88:
                    szText = "미니게임 2회 완료";
                    break;
                case 89:
                    szText = "요리 15회 하기";
                    break;
                case 90:
                    szText = "미션 완료";
                    break;
                case 91:
                    szText = "일일미션";
                    break;
                case 92:
                    szText = "누적미션";
                    break;
                case 93:
                    szText = "[일일] 성실근면 모험가";
                    break;
                case 94:
                    szText = "미션 설명";
                    break;
                case 95:
                    szText = "정예 " + value01;
                    break;
                case 96:
                    szText = "획득방법 : " + value01;
                    break;
                case 97:
                    szText = "무차별 학살자";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "ChineseTraditional")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "殺死 " + value01;
                    break;
                case 2:
                    szText = "殺精英怪物 " + value01;
                    break;
                case 3:
                    szText = "[獵補]殺死 " + value01 + "!";
                    break;
                case 4:
                    szText = "狩獵任務：擊退" + value02 + "隻" + value01;
                    break;
                case 5:
                    szText = "進入" + value01 + " 擊退 " + value03 + "隻" + value02;
                    break;
                case 6:
                    szText = "你的任務是獵捕" + value02 + "隻" + value01;
                    break;
                case 7:
                    szText = "[釣魚]抓住 " + value01 + "!";
                    break;
                case 8:
                    szText = "去釣" + value02 + "隻 " + value01;
                    break;
                case 9:
                    szText = "舉報: 聽說你可以在" + value01 + "抓到它";
                    break;
                case 10:
                    szText = "[採集] 採集  " + value01 + "!";
                    break;
                case 11:
                    szText = "採集 " + value02 + "個" + value01;
                    break;
                case 12:
                    szText = "發現地點";
                    break;
                case 13:
                    szText = "採集任務: 採挖 " + value02 + "個" + value01;
                    break;
                case 14:
                    szText = "原始刀片";
                    break;
                case 15:
                    szText = "開採石材";
                    break;
                case 16:
                    szText = "採煤礦";
                    break;
                case 17:
                    szText = "缺少";
                    break;
                case 18:
                    szText = "採集: 小怪獸";
                    break;
                case 19:
                    szText = "一般怪獸";
                    break;
                case 20:
                    szText = "大怪獸";
                    break;
                case 21:
                    szText = "黃金寶箱";
                    break;
                case 22:
                    szText = "廢墟怪獸";
                    break;
                case 23:
                    szText = "齒輪商人";
                    break;
                case 24:
                    szText = "小販店";
                    break;
                case 25:
                    szText = "任務, 特種怪物,etc…";
                    break;
                case 26:
                    szText = "手工藝, 秘密店鋪,etc…";
                    break;
                case 27:
                    szText = "[隱藏]協助製造軍事武器！";
                    break;
                case 28:
                    szText = "你被交付攜帶銅來\n製造軍事武器";
                    break;
                case 29:
                    szText = "[隱藏]馬爾科姆的要求！";
                    break;
                case 30:
                    szText = "馬爾科姆請你把戴爾\n的牙齒帶給他，他可以炫耀";
                    break;
                case 31:
                    szText = "[隱藏]熟悉的女士的要求!";
                    break;
                case 32:
                    szText = "你被要求\n收集銀杏木";
                    break;
                case 33:
                    szText = "[隱藏]永遠孤獨者的健康食品";
                    break;
                case 34:
                    szText = "柳鎮的永遠孤獨者要\n求你攜帶鰻魚做一道健康的點心";
                    break;
                case 35:
                    szText = "[隱藏]粉紅女孩的愛情藥水";
                    break;
                case 36:
                    szText = "你被要求攜帶酥脆的\n心去製造愛情靈藥";
                    break;
                case 37:
                    szText = "[隱藏]協助製造軍事武器";
                    break;
                case 38:
                    szText = "私人要求你帶19枚銅礦來製造軍事武器";
                    break;
                case 39:
                    szText = "[隱藏]馬爾科姆的要求!";
                    break;
                case 40:
                    szText = "馬爾科姆請你帶12顆戴爾的牙齒給他拿來炫耀";
                    break;
                case 41:
                    szText = "[隱藏]熟悉的女士的要求!";
                    break;
                case 42:
                    szText = "你被要求收集15支銀杏木";
                    break;
                case 43:
                    szText = "[隱藏]永遠孤獨者的健康食品";
                    break;
                case 44:
                    szText = "柳鎮的永遠孤獨者要求你攜帶七尾鰻魚做一道健康的點心";
                    break;
                case 45:
                    szText = "[隱藏]粉紅女孩的愛情藥水";
                    break;
                case 46:
                    szText = "你被要求攜帶8顆酥脆的心去製造愛情靈藥";
                    break;
                case 47:
                    szText = "你的戰鬥技巧令人印象深刻";
                    break;
                case 48:
                    szText = "感謝你熱心幫助城鎮";
                    break;
                case 49:
                    szText = "已經結束了嗎?";
                    break;
                case 50:
                    szText = "謝謝你!";
                    break;
                case 51:
                    szText = "你總是如此快速,謝謝你!";
                    break;
                case 52:
                    szText = "這一切一定很艱難吧,你太偉大了!";
                    break;
                case 53:
                    szText = "感謝你的幫忙";
                    break;
                case 54:
                    szText = "看來這次也很簡單";
                    break;
                case 55:
                    szText = "你總會帶給我各種驚奇,只要你說出口我私人將會提供你增援";
                    break;
                case 56:
                    szText = "賞金";
                    break;
                case 57:
                    szText = "進行中";
                    break;
                case 58:
                    szText = "[每日]大屠殺";
                    break;
                case 59:
                    szText = "[每日]硬漢採集者";
                    break;
                case 60:
                    szText = "[每日]無止盡的挑戰者";
                    break;
                case 61:
                    szText = "[每日]小丑的朋友";
                    break;
                case 62:
                    szText = "[每日]挑戰主廚";
                    break;
                case 63:
                    szText = "擊敗正常怪物";
                    break;
                case 64:
                    szText = "賞金獵人";
                    break;
                case 65:
                    szText = "獵捕BOSS";
                    break;
                case 66:
                    szText = "傳奇伐木工";
                    break;
                case 67:
                    szText = "採集木材";
                    break;
                case 68:
                    szText = "收藏礦物";
                    break;
                case 69:
                    szText = "開採礦物";
                    break;
                case 70:
                    szText = "強悍的釣者";
                    break;
                case 71:
                    szText = "釣魚成功";
                    break;
                case 72:
                    szText = "幸運漁夫";
                    break;
                case 73:
                    szText = "抓到黃金鯉魚";
                    break;
                case 74:
                    szText = "無止盡的挑戰者";
                    break;
                case 75:
                    szText = "參加無盡戰鬥";
                    break;
                case 76:
                    szText = "小丑的朋友";
                    break;
                case 77:
                    szText = "完成小遊戲";
                    break;
                case 78:
                    szText = "古遺物收藏家";
                    break;
                case 79:
                    szText = "古遺址清除";
                    break;
                case 80:
                    szText = "主廚挑戰";
                    break;
                case 81:
                    szText = "煮一道菜餚";
                    break;
                case 82:
                    szText = "談判專家";
                    break;
                case 83:
                    szText = "購買一個祕密商店的商品";
                    break;
                case 84:
                    szText = "完成所有每日任務";
                    break;
                case 85:
                    szText = "殺50隻一般怪獸";
                    break;
                case 86:
                    szText = "集結樹木,礦物,魚隻 30次";
                    break;
                case 87:
                    szText = "參與兩次無盡戰鬥";
                    break;
                case 88:
                    szText = "完成小遊戲兩次";
                    break;
                case 89:
                    szText = "烹飪15次";
                    break;
                case 90:
                    szText = "任務完成";
                    break;
                case 91:
                    szText = "每日任務";
                    break;
                case 92:
                    szText = "累計任務";
                    break;
                case 93:
                    szText = "[每日]勤勞冒險家";
                    break;
                case 94:
                    szText = "任務描述";
                    break;
                case 95:
                    szText = "精英(" + value01 + ")";
                    break;
                case 96:
                    szText = "採集 (" + value01 + ")";
                    break;
                case 97:
                    szText = "大屠殺";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "Thai")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "กำจัด " + value01;
                    break;
                case 2:
                    szText = "กำจัด " + value01 + " ชั้นสูง";
                    break;
                case 3:
                    szText = "[ล่า] กำจัด " + value01 + "!";
                    break;
                case 4:
                    szText = "เควสต์ล่า: กำจัด " + value01 + " " + value02;
                    break;
                case 5:
                    szText = "ไปยัง " + value01 + " และล่า " + value02 + " " + value03 + " ตัว";
                    break;
                case 6:
                    szText = "คุณได้รับมอบหมายให้ล่า " + value01 + " " + value02 + " ตัว";
                    break;
                case 7:
                    szText = "[ตกปลา] จับ " + value01 + "!";
                    break;
                case 8:
                    szText = "ไปจับ " + value01 + " " + value02 + " ตัว";
                    break;
                case 9:
                    szText = "รายงานการจับปลา: ว่ากันว่าคุณจะจับมันได้ใน " + value01;
                    break;
                case 10:
                    szText = "[รวบรวม] รวบรวม " + value01 + "!";
                    break;
                case 11:
                    szText = "รวบรวม " + value01 + " " + value02 + " ชิ้น";
                    break;
                case 12:
                    szText = "พบได้ใน";
                    break;
                case 13:
                    szText = "เควสต์รวบรวม: ขุด " + value01 + " " + value02 + " ชิ้น";
                    break;
                case 14:
                    szText = "ใบมีดหยาบ";
                    break;
                case 15:
                    szText = "ขุดแร่หิน";
                    break;
                case 16:
                    szText = "ขุดแร่ถ่านหิน";
                    break;
                case 17:
                    szText = "ขาดแคลน";
                    break;
                case 18:
                    szText = "ได้รับ: มอนสเตอร์ขนาดเล็ก";
                    break;
                case 19:
                    szText = "มอนสเตอร์ทั่วไป";
                    break;
                case 20:
                    szText = "มอนสเตอร์ขนาดใหญ่";
                    break;
                case 21:
                    szText = "หีบทอง";
                    break;
                case 22:
                    szText = "มอนสเตอร์โบราณสถาน";
                    break;
                case 23:
                    szText = "พ่อค้าอุปกรณ์";
                    break;
                case 24:
                    szText = "ร้านค้าเร่";
                    break;
                case 25:
                    szText = "เควสต์, มอนสเตอร์ชั้นสูง, ฯลฯ";
                    break;
                case 26:
                    szText = "สร้าง, ร้านค้าลับ, ฯลฯ";
                    break;
                case 27:
                    szText = "[ลับ] ช่วยในการสร้างอาวุธทหาร!";
                    break;
                case 28:
                    szText = "คุณได้รับมอบหมายให้นำท\nองแดงสำหรับสร้างอาวุธทหารกลับมา";
                    break;
                case 29:
                    szText = "[ลับ] การร้องขอของมัลคอล์ม!";
                    break;
                case 30:
                    szText = "มัลคอล์มขอให้คุณนำฟันของ \nไดล์ มาให้ เขาจะได้เอาไปอวด";
                    break;
                case 31:
                    szText = "[ลับ] การร้องขอของสตรีที่คุ้นเคย!";
                    break;
                case 32:
                    szText = "คุณได้รับมอบหมา\nยให้ไปรวบรวมไม้แปะก๊วย";
                    break;
                case 33:
                    szText = "[ลับ] อาหารเพื่อสุขภาพของคนโดดเดี่ยว!";
                    break;
                case 34:
                    szText = "คนโดดเดี่ยวในเมืองวิลโลว์ขอให้คุณนำป\nลาไหลไปให้ เพื่อจะได้ทำขนมเพื่อสุขภาพ";
                    break;
                case 35:
                    szText = "[ลับ] ยาเสน่ห์ของสาวน้อยสีชมพู!";
                    break;
                case 36:
                    szText = "คุณได้รับมอบหมายให้นำหัวใจ\nครีเกอร์ ไปให้เพื่อทำยาเสน่ห์";
                    break;
                case 37:
                    szText = "[ลับ] ช่วยในการสร้างอาวุธทหาร!";
                    break;
                case 38:
                    szText = "พลทหารขอให้คุณนำแร่ทองแดง 19 ชิ้นไปให้ เพื่อสร้างอาวุธทหาร";
                    break;
                case 39:
                    szText = "[ลับ] การร้องขอของมัลคอล์ม!";
                    break;
                case 40:
                    szText = "มัลคอล์มขอให้คุณฟันของไดล์ไปให้ 12 ซี่ เพื่อเขาจะได้โชว์ออฟได้";
                    break;
                case 41:
                    szText = "[ลับ] การร้องขอของสตรีที่คุ้นเคย!";
                    break;
                case 42:
                    szText = "คุณได้รับการร้องขอให้นำไม้แปะก๊วยมา 15 ชิ้น";
                    break;
                case 43:
                    szText = "[ลับ] อาหารเพื่อสุขภาพของผู้โดดเดี่ยว!";
                    break;
                case 44:
                    szText = "ผู้โดดเดี่ยวในเมืองวิลโลว์ได้ขอให้นำปลาไหล 7 ตัวไปให้ในการทำขนมเพื่อสุขภาพ";
                    break;
                case 45:
                    szText = "[ลับ] ยาเสน่ห์ของสาวน้อยสีชมพู!";
                    break;
                case 46:
                    szText = "คุณได้รับการร้องขอให้นำหัวใจครีเกอร์ 8 ดวงไปให้ เพื่อทำยาเสน่ห์";
                    break;
                case 47:
                    szText = "ทักษะการต่อสู้ของคุณน่าประทับใจมาก";
                    break;
                case 48:
                    szText = "ขอบคุณที่ช่วยเหลือเมืองนะ";
                    break;
                case 49:
                    szText = "เสร็จแล้วเหรอ?";
                    break;
                case 50:
                    szText = "ขอบคุณ!";
                    break;
                case 51:
                    szText = "เร็วเช่นเคยเลยนะ ขอบคุณมาก!";
                    break;
                case 52:
                    szText = "คงลำบากน่าดู คุณนี่สุดยอดจริง!";
                    break;
                case 53:
                    szText = "ขอบคุณที่ช่วยนะ";
                    break;
                case 54:
                    szText = "ดูเหมือนคราวนี้ก็จะง่ายเหมือนเดิมสินะ";
                    break;
                case 55:
                    szText = "คุณนี่ทำให้ผมแปลกใจอยู่เสมอเลยนะ ขอแค่บอกมา ผมจะส่งกองหนุนไปช่วยเลย";
                    break;
                case 56:
                    szText = "รางวัล";
                    break;
                case 57:
                    szText = "กำลังดำเนินการ";
                    break;
                case 58:
                    szText = "[รายวัน] สังหารหมู่";
                    break;
                case 59:
                    szText = "[รายวัน] การรวบรวมอย่างบ้าคลั่ง";
                    break;
                case 60:
                    szText = "[รายวัน] ผู้ท้าทายไร้สิ้นสุด";
                    break;
                case 61:
                    szText = "[รายวัน] เพื่อนของตัวตลก";
                    break;
                case 62:
                    szText = "[รายวัน] การท้าทายแห่งมาสเตอร์เชฟ";
                    break;
                case 63:
                    szText = "กำจัดมอนสเตอร์ทั่วไป";
                    break;
                case 64:
                    szText = "นักล่าเงินรางวัล";
                    break;
                case 65:
                    szText = "ล่าบอส";
                    break;
                case 66:
                    szText = "ชายตัดไม้ในตำนาน";
                    break;
                case 67:
                    szText = "รวบรวมไม้";
                    break;
                case 68:
                    szText = "ผู้รวบรวมแร่";
                    break;
                case 69:
                    szText = "ขุดแร่";
                    break;
                case 70:
                    szText = "นักจับปลาผู้บ้าคลั่ง";
                    break;
                case 71:
                    szText = "จับปลาสำเร็จ";
                    break;
                case 72:
                    szText = "นักจับปลาผู้โชคดี";
                    break;
                case 73:
                    szText = "จับได้ปลาคาร์พสีทอง";
                    break;
                case 74:
                    szText = "ผู้ท้าทายไร้สิ้นสุด";
                    break;
                case 75:
                    szText = "เข้าร่วมการต่อสู้ไร้สิ้นสุด";
                    break;
                case 76:
                    szText = "เพื่อนของตัวตลก";
                    break;
                case 77:
                    szText = "เสร็จสิ้นมินิเกม";
                    break;
                case 78:
                    szText = "ผู้รวบรวมซากโบราณ";
                    break;
                case 79:
                    szText = "เคลียร์โบราณสถาน";
                    break;
                case 80:
                    szText = "ท้าทายมาสเตอร์เชฟ";
                    break;
                case 81:
                    szText = "ทำอาหาร";
                    break;
                case 82:
                    szText = "นักต่อรองระดับมาสเตอร์";
                    break;
                case 83:
                    szText = "ซื้อไอเทมในร้านค้าลับ";
                    break;
                case 84:
                    szText = "เสร็จสิ้นภารกิจรายวันทั้งหมด";
                    break;
                case 85:
                    szText = "กำจัดมอนสเตอร์ทั่วไป 50 ตัว";
                    break;
                case 86:
                    szText = "รวบรวมต้นไม้, แร่และปลา 30 ครั้ง";
                    break;
                case 87:
                    szText = "เข้าร่วมการต่อสู้ไร้สิ้นสุด 2 ครั้ง";
                    break;
                case 88:
                    szText = "เสร็จสิ้นมินิเกม 2 ครั้ง";
                    break;
                case 89:
                    szText = "ทำอาหาร 15 ครั้ง";
                    break;
                case 90:
                    szText = "เสร็จสิ้นภารกิจ";
                    break;
                case 91:
                    szText = "ภารกิจรายวัน";
                    break;
                case 92:
                    szText = "ภารกิจเพิ่มเติม";
                    break;
                case 93:
                    szText = "[รายวัน] นักผจญภัยสุดขยัน";
                    break;
                case 94:
                    szText = "คำอธิบายภารกิจ";
                    break;
                case 95:
                    szText = "(" + value01 + ") ชั้นสูง";
                    break;
                case 96:
                    szText = "ได้รับ: (" + value01 + ")";
                    break;
                case 97:
                    szText = "สังหารหมู่";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "Indonesian")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "Bunuh " + value01;
                    break;
                case 2:
                    szText = "Bunuh Elit " + value01;
                    break;
                case 3:
                    szText = "[Berburu] Bunuh " + value01 + "!";
                    break;
                case 4:
                    szText = "Misi Berburu: Bunuh " + value01 + " " + value02;
                    break;
                case 5:
                    szText = "Pergi ke " + value01 + " dan berburu " + value03 + " " + value02;
                    break;
                case 6:
                    szText = "Anda ditugaskan untuk memburu " + value02 + " " + value01;
                    break;
                case 7:
                    szText = "[Mancing] Tangkap " + value01 + "!";
                    break;
                case 8:
                    szText = "Pergi mancing " + value02 + " " + value01;
                    break;
                case 9:
                    szText = "Laporan Mancing: Kudengar kau bisa menangkapnya (" + value01 + ").";
                    break;
                case 10:
                    szText = "[Mengumpulkan] Kumpulkan " + value01 + "!";
                    break;
                case 11:
                    szText = "Kumpulkan " + value02 + " " + value01;
                    break;
                case 12:
                    szText = "Ditemukan di";
                    break;
                case 13:
                    szText = "Misi Mengumpulkan: Tambang " + value02 + " " + value01;
                    break;
                case 14:
                    szText = "Bilah Kasar";
                    break;
                case 15:
                    szText = "Penambangan Batu";
                    break;
                case 16:
                    szText = "Penambangan Batu bara";
                    break;
                case 17:
                    szText = "Kurang";
                    break;
                case 18:
                    szText = "Akuisisi: Monster Kecil";
                    break;
                case 19:
                    szText = "Monster Biasa";
                    break;
                case 20:
                    szText = "Monster Besar";
                    break;
                case 21:
                    szText = "Kotak Harta Karun Emas";
                    break;
                case 22:
                    szText = "Monster Reruntuhan";
                    break;
                case 23:
                    szText = "Pedagang Perlengkapan";
                    break;
                case 24:
                    szText = "Toko Pedagang Keliling";
                    break;
                case 25:
                    szText = "Misi, Monster Elit, dll.";
                    break;
                case 26:
                    szText = "Merakit, Toko Rahasia, dll.";
                    break;
                case 27:
                    szText = "[Tersembunyi] Membantu merakit senjata militer!";
                    break;
                case 28:
                    szText = "Anda ditugaskan membawa\nTembaga untuk merakit senjata militer.";
                    break;
                case 29:
                    szText = "[Tersembunyi] Permintaan Malcolm!";
                    break;
                case 30:
                    szText = "Malcolm meminta Anda untuk memberikannya gigi Dyle yang bisa dipamerkan.";
                    break;
                case 31:
                    szText = "[Tersembunyi] Permintaan Nona yang Familiar!";
                    break;
                case 32:
                    szText = "Anda diminta mengumpulkan\nkayu Ginkgo.";
                    break;
                case 33:
                    szText = "[Tersembunyi] Makanan sehat si Jomblo!";
                    break;
                case 34:
                    szText = "Si Jomblo dari Kota Willow meminta Anda untuk membawakan Belut untuk membuat makanan ringan yang sehat.";
                    break;
                case 35:
                    szText = "[Tersembunyi] Ramuan cinta Gadis Merah Muda!";
                    break;
                case 36:
                    szText = "Anda diminta membawa Hati\nCreaker untuk menciptakan ramuan cinta.";
                    break;
                case 37:
                    szText = "[Tersembunyi] Membantu merakit senjata militer!";
                    break;
                case 38:
                    szText = "Prajurit meminta Anda untuk membawa 19 bijih Tembaga untuk merakit senjata militer.";
                    break;
                case 39:
                    szText = "[Tersembunyi] Permintaan Malcolm!";
                    break;
                case 40:
                    szText = "Malcolm meminta Anda untuk memberikan 12 gigi Dyle untuk dipamerkan.";
                    break;
                case 41:
                    szText = "[Tersembunyi] Permintaan Nona yang Familiar!";
                    break;
                case 42:
                    szText = "Anda diminta mengumpulkan 15 kayu Ginkgo.";
                    break;
                case 43:
                    szText = "[Tersembunyi] Makanan sehat si Jomblo!";
                    break;
                case 44:
                    szText = "Si Jomblo dari Kota Willow meminta Anda untuk membawakan 7 Belut untuk membuat makanan ringan yang sehat.";
                    break;
                case 45:
                    szText = "[Tersembunyi] Ramuan cinta Gadis Merah Muda!";
                    break;
                case 46:
                    szText = "Anda diminta membawa 8 Hati Creaker untuk menciptakan ramuan cinta.";
                    break;
                case 47:
                    szText = "Kemampuan bertarungmu sangat mengagumkan.";
                    break;
                case 48:
                    szText = "Terima kasih telah membantu penduduk kota.";
                    break;
                case 49:
                    szText = "Sudah selesai?";
                    break;
                case 50:
                    szText = "Terima kasih!";
                    break;
                case 51:
                    szText = "Kamu cepat seperti biasa, terima kasih!";
                    break;
                case 52:
                    szText = "Pasti sulit. Kamu luar biasa!";
                    break;
                case 53:
                    szText = "Terima kasih sudah mau membantu.";
                    break;
                case 54:
                    szText = "Sepertinya kali juga mudah.";
                    break;
                case 55:
                    szText = "Anda tidak pernah berhenti membuat saya takjub. Katakan saja jika kamu butuh, dan secara pribadi saya akan mengirimkan bala bantuan kepada Anda.";
                    break;
                case 56:
                    szText = "Bayaran";
                    break;
                case 57:
                    szText = "Sedang berlangsung";
                    break;
                case 58:
                    szText = "[Harian] Pembantaian";
                    break;
                case 59:
                    szText = "[Harian] Pengumpul Garis Keras";
                    break;
                case 60:
                    szText = "[Harian] Penantang Tanpa Akhir";
                    break;
                case 61:
                    szText = "[Harian] Sahabat Badut";
                    break;
                case 62:
                    szText = "[Harian] Tantangan Ahli Koki";
                    break;
                case 63:
                    szText = "Mengalahkan Monster Normal";
                    break;
                case 64:
                    szText = "Pemburu Bayaran";
                    break;
                case 65:
                    szText = "Berburu Bos";
                    break;
                case 66:
                    szText = "Penebang Legendaris";
                    break;
                case 67:
                    szText = "Mengumpulkan Kayu";
                    break;
                case 68:
                    szText = "Pengumpul Mineral";
                    break;
                case 69:
                    szText = "Menambang Mineral";
                    break;
                case 70:
                    szText = "Pemancing Garis Keras";
                    break;
                case 71:
                    szText = "Berhasil Memancing";
                    break;
                case 72:
                    szText = "Pemancing yang Beruntung";
                    break;
                case 73:
                    szText = "Tangkap Ikan Mas Emas";
                    break;
                case 74:
                    szText = "Penantang Tanpa Akhir";
                    break;
                case 75:
                    szText = "Berpartisipasi dalam Pertarungan Tanpa Akhir";
                    break;
                case 76:
                    szText = "Sahabat Badut";
                    break;
                case 77:
                    szText = "Mini Game Selesai";
                    break;
                case 78:
                    szText = "Kolektor Relik Kuno";
                    break;
                case 79:
                    szText = "Reli Kuno Selesai";
                    break;
                case 80:
                    szText = "Tantangan Ahli Koki";
                    break;
                case 81:
                    szText = "Memasak Hidangan";
                    break;
                case 82:
                    szText = "Ahli Negosiasi";
                    break;
                case 83:
                    szText = "Membeli Item di Toko Rahasia";
                    break;
                case 84:
                    szText = "Selesaikan Semua Misi Harian";
                    break;
                case 85:
                    szText = "Bunuh 50 Monster Normal";
                    break;
                case 86:
                    szText = "Kumpulkan Pohon, Mineral dan Ikan 30 Kali";
                    break;
                case 87:
                    szText = "Berpartisipasi dalam Pertarungan Tanpa Akhir 2 Kali";
                    break;
                case 88:
                    szText = "Selesaikan Mini Game 2 Kali";
                    break;
                case 89:
                    szText = "Masak 15 Kali";
                    break;
                case 90:
                    szText = "Misi Selesai";
                    break;
                case 91:
                    szText = "Misi Harian";
                    break;
                case 92:
                    szText = "Misi Akumulasi";
                    break;
                case 93:
                    szText = "[Harian] Petualang Tekun";
                    break;
                case 94:
                    szText = "Deskripsi Misi";
                    break;
                case 95:
                    szText = "Elit (" + value01 + ")";
                    break;
                case 96:
                    szText = "Akuisisi: (" + value01 + ")";
                    break;
                case 97:
                    szText = "Bantai";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "ChineseSimplified")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "消灭" + value01;
                    break;
                case 2:
                    szText = "消灭精锐" + value01;
                    break;
                case 3:
                    szText = "[猎捕] 消灭" + value01;
                    break;
                case 4:
                    szText = "猎捕探索：消灭" + value02 + "个" + value01;
                    break;
                case 5:
                    szText = "请在" + value01 + "消灭" + value03 + "个" + value02;
                    break;
                case 6:
                    szText = "需要您消灭" + value02 + "个" + value01;
                    break;
                case 7:
                    szText = "[钓鱼]钓" + value01 + "！";
                    break;
                case 8:
                    szText = "需要您钓" + value02 + "条" + value01;
                    break;
                case 9:
                    szText = "钓鱼消息：听说您在" + value01 + "可以钓到";
                    break;
                case 10:
                    szText = "[采集] 采集" + value01 + " ！";
                    break;
                case 11:
                    szText = "需要采集" + value02 + "棵" + value01;
                    break;
                case 12:
                    szText = "发现场所";
                    break;
                case 13:
                    szText = "采集探索：采集" + value02 + "个" + value01;
                    break;
                case 14:
                    szText = "低级刀刃";
                    break;
                case 15:
                    szText = "采石";
                    break;
                case 16:
                    szText = "采煤";
                    break;
                case 17:
                    szText = "不足的个数";
                    break;
                case 18:
                    szText = "获取方法：低级怪兽";
                    break;
                case 19:
                    szText = "中级怪兽";
                    break;
                case 20:
                    szText = "高级怪兽";
                    break;
                case 21:
                    szText = "金箱子";
                    break;
                case 22:
                    szText = "遗迹怪兽";
                    break;
                case 23:
                    szText = "装备商";
                    break;
                case 24:
                    szText = "杂货店";
                    break;
                case 25:
                    szText = "探索, 精锐怪兽等";
                    break;
                case 26:
                    szText = "制作，秘密商店等";
                    break;
                case 27:
                    szText = "[隐藏]协助制作军用武器！";
                    break;
                case 28:
                    szText = "需要能制作军用武器的铜";
                    break;
                case 29:
                    szText = "[隐藏]蒙奇的请求！";
                    break;
                case 30:
                    szText = "蒙奇想向朋友炫耀，请把多一的牙齿找到吧";
                    break;
                case 31:
                    szText = "[隐藏]认识的阿姨的请求！";
                    break;
                case 32:
                    szText = "需要采集一棵银杏树";
                    break;
                case 33:
                    szText = "[隐藏]单身狗的保健品！";
                    break;
                case 34:
                    szText = "柳树村庄的单身狗请求寻找鳗鱼";
                    break;
                case 35:
                    szText = "[隐藏]粉色少女的爱之剂";
                    break;
                case 36:
                    szText = "需要指环之心才能制成爱之剂";
                    break;
                case 37:
                    szText = "[隐藏]协助制作军用武器";
                    break;
                case 38:
                    szText = "要求寻找19块二等兵制作军用武器所需的铜";
                    break;
                case 39:
                    szText = "[隐藏]蒙奇的请求！";
                    break;
                case 40:
                    szText = "蒙奇想向朋友炫耀，请把12颗多一的牙齿找到吧";
                    break;
                case 41:
                    szText = "[隐藏]认识的阿姨的请求！";
                    break;
                case 42:
                    szText = "需要采集15棵银杏树";
                    break;
                case 43:
                    szText = "[隐藏]单身狗的保健品";
                    break;
                case 44:
                    szText = "柳树村庄的单身狗请求寻找7条鳗鱼";
                    break;
                case 45:
                    szText = "[隐藏]粉色少女的爱之剂";
                    break;
                case 46:
                    szText = "需要找到8个指环之心才能制成爱之剂";
                    break;
                case 47:
                    szText = "战斗实力超群";
                    break;
                case 48:
                    szText = "非常感谢您一直帮助村庄";
                    break;
                case 49:
                    szText = "已经消灭了吗？";
                    break;
                case 50:
                    szText = "谢谢！";
                    break;
                case 51:
                    szText = "如往常一样快速完成了，谢谢！";
                    break;
                case 52:
                    szText = "这次应该会有点困难呢，真了不起";
                    break;
                case 53:
                    szText = "谢谢你跟过来";
                    break;
                case 54:
                    szText = "这次的怪兽也不是很强呢";
                    break;
                case 55:
                    szText = "真了不起. 我就告诉你一句话，由我来直接支援军队.";
                    break;
                case 56:
                    szText = "悬赏金";
                    break;
                case 57:
                    szText = "进行中";
                    break;
                case 58:
                    szText = "[每日]恣意屠杀者 ";
                    break;
                case 59:
                    szText = "[每日]采集狂热者";
                    break;
                case 60:
                    szText = "[每日]无限挑战者";
                    break;
                case 61:
                    szText = "[每日]小丑的朋友";
                    break;
                case 62:
                    szText = "[每日]挑战，厨艺大师";
                    break;
                case 63:
                    szText = "消灭普通怪兽";
                    break;
                case 64:
                    szText = "悬赏金猎人";
                    break;
                case 65:
                    szText = "消灭BOSS怪兽";
                    break;
                case 66:
                    szText = "传奇的樵夫";
                    break;
                case 67:
                    szText = "采集树木";
                    break;
                case 68:
                    szText = "矿物收藏家";
                    break;
                case 69:
                    szText = "采集矿物";
                    break;
                case 70:
                    szText = "热血钓鱼王";
                    break;
                case 71:
                    szText = "钓鱼成功";
                    break;
                case 72:
                    szText = "幸运的渔夫，噢耶！";
                    break;
                case 73:
                    szText = "抓黄金鲤鱼";
                    break;
                case 74:
                    szText = "无限挑战者";
                    break;
                case 75:
                    szText = "参加无限战斗";
                    break;
                case 76:
                    szText = "小丑的朋友";
                    break;
                case 77:
                    szText = "完成迷你游戏";
                    break;
                case 78:
                    szText = "古代文物收藏家";
                    break;
                case 79:
                    szText = "找到所有古代遗迹";
                    break;
                case 80:
                    szText = "挑战，厨艺大师";
                    break;
                case 81:
                    szText = "烹饪";
                    break;
                case 82:
                    szText = "砍价大师";
                    break;
                case 83:
                    szText = "购买秘密商店道具";
                    break;
                case 84:
                    szText = "完成所有每日任务";
                    break;
                case 85:
                    szText = "消灭50个普通怪兽";
                    break;
                case 86:
                    szText = "采集树木，矿物并钓鱼30次";
                    break;
                case 87:
                    szText = "参加两次无限战斗";
                    break;
                case 88:
                    szText = "完成两次迷你游戏";
                    break;
                case 89:
                    szText = "烹饪15次";
                    break;
                case 90:
                    szText = "完成任务";
                    break;
                case 91:
                    szText = "每日任务";
                    break;
                case 92:
                    szText = "累积任务";
                    break;
                case 93:
                    szText = "[每日] 勤奋的冒险家";
                    break;
                case 94:
                    szText = "任务说明";
                    break;
                case 95:
                    szText = "精锐" + value01;
                    break;
                case 96:
                    szText = "获取方法：" + value01;
                    break;
                case 97:
                    szText = "恣意屠杀者";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "Vietnamese")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "Giết " + value01;
                    break;
                case 2:
                    szText = "Giết " + value01 + " Tinh Nhuệ";
                    break;
                case 3:
                    szText = "[Săn bắn] Giết " + value01 + "!";
                    break;
                case 4:
                    szText = "Nhiệm Vụ Săn Bắn: Giết " + value01 + value02;
                    break;
                case 5:
                    szText = "Đến " + value01 + " và săn " + value02 + value03 + ".";
                    break;
                case 6:
                    szText = "Bạn được giao nhiệm vụ săn " + value02 + value01 + ".";
                    break;
                case 7:
                    szText = "[Câu cá] Câu " + value01 + "!";
                    break;
                case 8:
                    szText = "Đi câu " + value02 + value01 + ".";
                    break;
                case 9:
                    szText = "Báo Báo Câu Cá: Tôi nghe nói bạn có thể câu nó ở " + value01 + ".";
                    break;
                case 10:
                    szText = "[Thu thập] Thu thập " + value01 + "!";
                    break;
                case 11:
                    szText = "Thu thập " + value02 + " " + value01;
                    break;
                case 12:
                    szText = "Tìm Thấy Ở";
                    break;
                case 13:
                    szText = "Nhiệm Vụ Thu Thập: Khai thác " + value02 + value01 + ".";
                    break;
                case 14:
                    szText = "Dao Thô";
                    break;
                case 15:
                    szText = "Khai Thác Đá";
                    break;
                case 16:
                    szText = "Khai Thác Than";
                    break;
                case 17:
                    szText = "Thiếu";
                    break;
                case 18:
                    szText = "Thu được: Quái Vật Nhỏ";
                    break;
                case 19:
                    szText = "Quái Vật Thường";
                    break;
                case 20:
                    szText = "Quái Vật Lớn";
                    break;
                case 21:
                    szText = "Rương Vàng";
                    break;
                case 22:
                    szText = "Quái Vật Di Tích";
                    break;
                case 23:
                    szText = "Thương Gia Bán Đồ";
                    break;
                case 24:
                    szText = "Cửa Hàng Bán Rong";
                    break;
                case 25:
                    szText = "Nhiệm Vụ, Quái Vật Tinh Nhuệ, v.v...";
                    break;
                case 26:
                    szText = "Chế Tác, Cửa Hàng Bí Mật, v.v...";
                    break;
                case 27:
                    szText = "[Ẩn] Hỗ trợ chế tác vũ khí quân sự!";
                    break;
                case 28:
                    szText = "Bạn được giao nhiệm vụ mang Đồng để chế tác vũ khí quân sự.";
                    break;
                case 29:
                    szText = "[Ẩn] Yêu cầu của Malcolm!";
                    break;
                case 30:
                    szText = "Malcolm đã yêu cầu bạn mang răng của Dyle đến y để y có thể khoe khoang nó.";
                    break;
                case 31:
                    szText = "[Ẩn] Yêu cầu của Người Phụ Nữ Quen Biết!";
                    break;
                case 32:
                    szText = "Bạn được yêu cầu thu thập gỗ Ginkgo.";
                    break;
                case 33:
                    szText = "[Ẩn] Thức ăn bổ dưỡng cho Ế!";
                    break;
                case 34:
                    szText = "Ế ở Thị Trấn Willow Town đã yêu cầu bạn mang Lươn đến để làm một món ăn nhanh bổ dưỡng.";
                    break;
                case 35:
                    szText = "[Ẩn] Tình dược của Cô Gái Hồng!";
                    break;
                case 36:
                    szText = "Bạn đã được yêu cầu mang Trái Tim Creaker đến để chế tạo tình dược.";
                    break;
                case 37:
                    szText = "[Ẩn] Hỗ trợ chế tác vũ khí quân sự!";
                    break;
                case 38:
                    szText = "Binh nhất đã yêu cầu bạn mang 19 quặng Đồng đến để chế tác vũ khí quân sự.";
                    break;
                case 39:
                    szText = "[Ẩn] Yêu cầu của Malcolm!";
                    break;
                case 40:
                    szText = "Malcolm đã yêu cầu bạn mang 12 răng của Dyle đến để cậu ấy có thể khoe khoang nó.";
                    break;
                case 41:
                    szText = "[Ẩn] Yêu cầu của Người Phụ Nữ Quen Biết!";
                    break;
                case 42:
                    szText = "Bạn được yêu cầu thu thập 15 gỗ Ginkgo.";
                    break;
                case 43:
                    szText = "[Ẩn] Thức ăn bổ dưỡng cho Ế!";
                    break;
                case 44:
                    szText = "Ế ở Thị Trấn Willow Town đã yêu cầu bạn mang 7 con Lươn đến để làm một món ăn nhanh bổ dưỡng.";
                    break;
                case 45:
                    szText = "[Ẩn] Tình dược của Cô Gái Hồng!";
                    break;
                case 46:
                    szText = "Bạn đã được yêu cầu mang 8 Trái Tim Creaker đến để chế tạo tình dược.";
                    break;
                case 47:
                    szText = "Kỹ năng chiến đấu của bạn thật ấn tượng.";
                    break;
                case 48:
                    szText = "Cảm ơn bạn đã giúp đỡ thị trấn.";
                    break;
                case 49:
                    szText = "Đã xong rồi à?";
                    break;
                case 50:
                    szText = "Cảm ơn bạn!";
                    break;
                case 51:
                    szText = "Bạn thật nhanh nhẹn, cảm ơn nhé!";
                    break;
                case 52:
                    szText = "Chắc hẳn khó khăn lắm. Bạn thật tuyệt vời!";
                    break;
                case 53:
                    szText = "Cảm ơn các bạn đã giúp đỡ.";
                    break;
                case 54:
                    szText = "Có vẻ như lần này cũng dễ.";
                    break;
                case 55:
                    szText = "Bạn luôn khiến tôi phải ngạc nhiên. Hãy nói một lời, và tôi sẽ cử người đến giúp bạn.";
                    break;
                case 56:
                    szText = "Tiền thưởng";
                    break;
                case 57:
                    szText = "Đang thực hiện";
                    break;
                case 58:
                    szText = "[Hàng Ngày] Tàn Sát";
                    break;
                case 59:
                    szText = "[Hàng Ngày] Chuyên Gia Thu Thập";
                    break;
                case 60:
                    szText = "[Hàng Ngày] Người Thách Thức Không Ngừng";
                    break;
                case 61:
                    szText = "[Hàng Ngày] Bạn của Hề";
                    break;
                case 62:
                    szText = "[Hàng Ngày] Thử Thách Siêu Đầu Bếp";
                    break;
                case 63:
                    szText = "Đánh Bại Các Quái Vật Thường";
                    break;
                case 64:
                    szText = "Người Săn Tiền Thưởng";
                    break;
                case 65:
                    szText = "Săn Trùm";
                    break;
                case 66:
                    szText = "Tiều Phu Huyền Thoại";
                    break;
                case 67:
                    szText = "Thu Thập Gỗ";
                    break;
                case 68:
                    szText = "Nhà Sưu Tập Khoáng Sản";
                    break;
                case 69:
                    szText = "Khai Thác Khoáng Sản";
                    break;
                case 70:
                    szText = "Chuyên Gia Câu Cá";
                    break;
                case 71:
                    szText = "Thành Công trong Câu Cá";
                    break;
                case 72:
                    szText = "Thợ Câu May Mắn";
                    break;
                case 73:
                    szText = "Bắt Được Cá Chép Vàng";
                    break;
                case 74:
                    szText = "Người Thách Thức Không Ngừng";
                    break;
                case 75:
                    szText = "Tham Gia Chiến Trận Vô Tận";
                    break;
                case 76:
                    szText = "Bạn của Hề";
                    break;
                case 77:
                    szText = "Hoàn thành Mini Game";
                    break;
                case 78:
                    szText = "Nhà Sưu Tập Cổ Vật";
                    break;
                case 79:
                    szText = "Hoàn Tất Các Di Tích Cổ Đại";
                    break;
                case 80:
                    szText = "Thử Thách Siêu Đầu Bếp";
                    break;
                case 81:
                    szText = "Nấu Một Món Ăn";
                    break;
                case 82:
                    szText = "Nhà Giao Dịch Đại Tài";
                    break;
                case 83:
                    szText = "Mua một Vật Phẩm ở Cửa Hàng Bí Mật";
                    break;
                case 84:
                    szText = "Hoàn Thành Tất Cả Nhiệm Vụ Hàng Ngày";
                    break;
                case 85:
                    szText = "Giết 50 Quái Vật Thường";
                    break;
                case 86:
                    szText = "Thu Thập Cây, Khoáng Sản và Câu Cá 30 Lần";
                    break;
                case 87:
                    szText = "Tham gia Chiến Trận Vô Tận 2 Lần";
                    break;
                case 88:
                    szText = "Hoàn Thành Mini Game 2 Lần";
                    break;
                case 89:
                    szText = "Nấu Ăn 15 Lần";
                    break;
                case 90:
                    szText = "Nhiệm Vụ Đã Hoàn Thành";
                    break;
                case 91:
                    szText = "Nhiệm Vụ Hàng Ngày";
                    break;
                case 92:
                    szText = "Tích Lũy Nhiệm Vụ";
                    break;
                case 93:
                    szText = "[Hàng Ngày] Nhà Thám Hiểu Can Trường";
                    break;
                case 94:
                    szText = "Mô Tả Nhiệm Vụ";
                    break;
                case 95:
                    szText = value01 + " Tinh Nhuệ";
                    break;
                case 96:
                    szText = "Thu được: " + value01;
                    break;
                case 97:
                    szText = "Tàn Sát";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "German")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "Töte " + value01;
                    break;
                case 2:
                    szText = "Töte Elite " + value01;
                    break;
                case 3:
                    szText = "[Jagen] Töte " + value01;
                    break;
                case 4:
                    szText = "Jagdauftrag: Töte " + value01 + " " + value02;
                    break;
                case 5:
                    szText = "Gehe nach " + value01 + " und jage " + value02 + " " + value03 + ".";
                    break;
                case 6:
                    szText = "Du hast den Auftrag, " + value02 + " " + value01 + " zu töten.";
                    break;
                case 7:
                    szText = "[Angeln] Fange " + value01 + "!";
                    break;
                case 8:
                    szText = "Gehe und angle " + value02 + " " + value01 + ". ";
                    break;
                case 9:
                    szText = "Angelbericht: Ich habe gehört, dass du ihn in " + value01 + " fangen kannst.";
                    break;
                case 10:
                    szText = "[Sammeln] Sammle " + value01 + "!";
                    break;
                case 11:
                    szText = "Sammle " + value02 + " " + value01;
                    break;
                case 12:
                    szText = "Gefunden in";
                    break;
                case 13:
                    szText = "Sammelauftrag: Schürfe " + value02 + " " + value01 + ".";
                    break;
                case 14:
                    szText = "Grobe Klinge";
                    break;
                case 15:
                    szText = "Steinabbau";
                    break;
                case 16:
                    szText = "Kohleabbau";
                    break;
                case 17:
                    szText = "Fehlend";
                    break;
                case 18:
                    szText = "Erwerb: Geringere Monster";
                    break;
                case 19:
                    szText = "Gewöhnliche Monster";
                    break;
                case 20:
                    szText = "Größere Monster";
                    break;
                case 21:
                    szText = "Goldtruhe";
                    break;
                case 22:
                    szText = "Ruinen-Monster";
                    break;
                case 23:
                    szText = "Ausrüstungshändler";
                    break;
                case 24:
                    szText = "Hausiererladen";
                    break;
                case 25:
                    szText = "Aufträge, Elitemonster etc.";
                    break;
                case 26:
                    szText = "Anfertigen, Geheimladen etc.";
                    break;
                case 27:
                    szText = "[Verborgen] Hilf beim Anfertigen militärischer Waffen!";
                    break;
                case 28:
                    szText = "Du hast den Auftrag, Kupfer zur Herstellung militärischer Waffen zu beschaffen.";
                    break;
                case 29:
                    szText = "[Verborgen] Malcolms Anliegen!";
                    break;
                case 30:
                    szText = "Malcolm hat dich gebeten, ihm Dylezähne zu besorgen, mit denen er angeben kann.";
                    break;
                case 31:
                    szText = "[Verborgen] Anliegen der vertrauten Dame!";
                    break;
                case 32:
                    szText = "Du wurdest gebeten, Gingkoholz zu sammeln.";
                    break;
                case 33:
                    szText = "[Verborgen] Gesundes Essen für Immer allein!";
                    break;
                case 34:
                    szText = "Immer allein aus Weidenstadt hat dich gebeten, ihm Aale zu bringen, um einen gesunden Imbiss zu kochen.";
                    break;
                case 35:
                    szText = "[Verborgen] Liebestrank des rosa Mädchens!";
                    break;
                case 36:
                    szText = "Du wurdest gebeten, Knarzerherzen zu besorgen, um einen Liebestrank herzustellen.";
                    break;
                case 37:
                    szText = "[Verborgen] Hilf beim Anfertigen militärischer Waffen!";
                    break;
                case 38:
                    szText = "Schütze hat dich gebeten, 19 Stück Kupfererz zu beschaffen, um militärische Waffen herzustellen.";
                    break;
                case 39:
                    szText = "[Verborgen] Malcolms Anliegen!";
                    break;
                case 40:
                    szText = "Malcolm hat dich gebeten, ihm 12 Dylezähne zu besorgen, mit denen er angeben kann.";
                    break;
                case 41:
                    szText = "[Verborgen] Anliegen der vertrauten Dame!";
                    break;
                case 42:
                    szText = "Du wurdest gebeten, 15 Stück Gingkoholz zu sammeln.";
                    break;
                case 43:
                    szText = "[Verborgen] Gesundes Essen für Immer allein!";
                    break;
                case 44:
                    szText = "Immer allein aus Weidenstadt hat dich gebeten, ihm 7 Aale zu bringen, um einen gesunden Imbiss zu kochen.";
                    break;
                case 45:
                    szText = "[Verborgen] Liebestrank des rosa Mädchens!";
                    break;
                case 46:
                    szText = "Du wurdest gebeten, 8 Knarzerherzen zu besorgen, um einen Liebestrank herzustellen.";
                    break;
                case 47:
                    szText = "Deine Kampffähigkeiten sind beeindruckend.";
                    break;
                case 48:
                    szText = "Danke dafür, dass du der Stadt geholfen hast.";
                    break;
                case 49:
                    szText = "Schon fertig?";
                    break;
                case 50:
                    szText = "Vielen Dank!";
                    break;
                case 51:
                    szText = "Du bist schnell wie immer, vielen Dank!";
                    break;
                case 52:
                    szText = "Das muss hart gewesen sein. Du bist unglaublich!";
                    break;
                case 53:
                    szText = "Danke für deine Hilfe.";
                    break;
                case 54:
                    szText = "Es scheint diesmal auch leicht gewesen zu sein.";
                    break;
                case 55:
                    szText = "Du erstaunst mich immer wieder. Du brauchst nur ein Wort zu sagen, dann schicke ich dir persönlich Verstärkungen.";
                    break;
                case 56:
                    szText = "Kopfgeld";
                    break;
                case 57:
                    szText = "In Arbeit";
                    break;
                case 58:
                    szText = "[Täglich] Massaker";
                    break;
                case 59:
                    szText = "[Täglich] Handfester Sammler";
                    break;
                case 60:
                    szText = "[Täglich] Endloser Herausforderer";
                    break;
                case 61:
                    szText = "[Täglich] Freund der Clowns";
                    break;
                case 62:
                    szText = "[Täglich] Meisterkoch-Herausforderung";
                    break;
                case 63:
                    szText = "Normale Monster besiegen";
                    break;
                case 64:
                    szText = "Kopfgeldjäger";
                    break;
                case 65:
                    szText = "Bosse jagen";
                    break;
                case 66:
                    szText = "Legendärer Holzfäller";
                    break;
                case 67:
                    szText = "Holz sammeln";
                    break;
                case 68:
                    szText = "Mineraliensammler";
                    break;
                case 69:
                    szText = "Mineralien schürfen";
                    break;
                case 70:
                    szText = "Handfester Angler";
                    break;
                case 71:
                    szText = "Erfolg beim Angeln";
                    break;
                case 72:
                    szText = "Glücklicher Angler";
                    break;
                case 73:
                    szText = "Fang den goldenen Karpfen";
                    break;
                case 74:
                    szText = "Endloser Herausforderer";
                    break;
                case 75:
                    szText = "Am endlosen Kampf teilnehmen";
                    break;
                case 76:
                    szText = "Freund der Clowns";
                    break;
                case 77:
                    szText = "Minigame abgeschlossen";
                    break;
                case 78:
                    szText = "Sammler uralter Relikte";
                    break;
                case 79:
                    szText = "Uralte Ruinen abgeräumt";
                    break;
                case 80:
                    szText = "Meisterkoch-Herausforderung";
                    break;
                case 81:
                    szText = "Ein Gericht kochen";
                    break;
                case 82:
                    szText = "Meister-Unterhändler";
                    break;
                case 83:
                    szText = "Einen Gegenstand aus dem Geheimladen kaufen";
                    break;
                case 84:
                    szText = "Alle täglichen Missionen erfüllen";
                    break;
                case 85:
                    szText = "50 normale Monster töten";
                    break;
                case 86:
                    szText = "30 Mal Bäume, Mineralien und Fisch sammeln";
                    break;
                case 87:
                    szText = "2 Mal am endlosen Kampf teilnehmen";
                    break;
                case 88:
                    szText = "Das Minigame 2 Mal abschließen";
                    break;
                case 89:
                    szText = "15 Mal kochen";
                    break;
                case 90:
                    szText = "Mission erfüllt";
                    break;
                case 91:
                    szText = "Tägliche Mission";
                    break;
                case 92:
                    szText = "Missionszugang";
                    break;
                case 93:
                    szText = "[Täglich] Gewissenhafter Abenteurer";
                    break;
                case 94:
                    szText = "Missionsbeschreibung";
                    break;
                case 95:
                    szText = "Elite " + value01;
                    break;
                case 96:
                    szText = "Erwerb: " + value01;
                    break;
                case 97:
                    szText = "Massaker";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "French")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "Tuez : " + value01;
                    break;
                case 2:
                    szText = "Tuez : " + value01 + " d'élite";
                    break;
                case 3:
                    szText = "[Chasse] Tuez : " + value01;
                    break;
                case 4:
                    szText = "Quête de chasse > Tuez " + value02 + " " + value01 + ".";
                    break;
                case 5:
                    szText = "Rendez-vous à " + value01 + " et chassez " + value03 + " " + value02 + ".";
                    break;
                case 6:
                    szText = "Vous avez pour tâche de chasser " + value02 + " " + value01 + ".";
                    break;
                case 7:
                    szText = "[Pêche] Attrapez : " + value01;
                    break;
                case 8:
                    szText = "Allez pêcher : " + value02 + " " + value01 + ".";
                    break;
                case 9:
                    szText = "Rapport de pêche : J'ai appris qu'il est possible de l'attraper à " + value01 + ".";
                    break;
                case 10:
                    szText = "[Collecte] Collectez : " + value01;
                    break;
                case 11:
                    szText = "Collectez " + value02 + " " + value01;
                    break;
                case 12:
                    szText = "Se trouve à";
                    break;
                case 13:
                    szText = "Quête de collecte : Collectez " + value02 + " " + value01 + ".";
                    break;
                case 14:
                    szText = "Lame brute";
                    break;
                case 15:
                    szText = "Extraction de pierres";
                    break;
                case 16:
                    szText = "Extraction de charbon";
                    break;
                case 17:
                    szText = "Insuffisant";
                    break;
                case 18:
                    szText = "Acquisition : Monstres inférieurs";
                    break;
                case 19:
                    szText = "Monstres ordinaires";
                    break;
                case 20:
                    szText = "Monstres supérieurs";
                    break;
                case 21:
                    szText = "Coffre d'or";
                    break;
                case 22:
                    szText = "Monstres des ruines";
                    break;
                case 23:
                    szText = "Marchand d'équipements";
                    break;
                case 24:
                    szText = "Boutique de colporteur";
                    break;
                case 25:
                    szText = "Quêtes, monstres élite, etc.";
                    break;
                case 26:
                    szText = "Artisanat, Boutique secrète, etc.";
                    break;
                case 27:
                    szText = "[Caché] Contribuez à la fabrication d'armes de guerre\u2009!";
                    break;
                case 28:
                    szText = "Vous êtes chargé d'apporter du cuivre pour la fabrication d'armes militaires.";
                    break;
                case 29:
                    szText = "[Caché] Demande de Malcolm\u2009!";
                    break;
                case 30:
                    szText = "Malcolm vous a demandé de lui apporter les dents de dyle pour qu'il les montre.";
                    break;
                case 31:
                    szText = "[Caché] Demande de la dame familière\u2009!";
                    break;
                case 32:
                    szText = "Il vous a été demandé de recueillir du bois de Ginkgo.";
                    break;
                case 33:
                    szText = "[Caché] Nourriture saine de Forever Alone\u2009!";
                    break;
                case 34:
                    szText = "Forever Alone de la ville de Willow vous a demandé d'apporter des anguilles pour une collation saine.";
                    break;
                case 35:
                    szText = "[Caché] Philtre d'amour de la fille en rose\u2009!";
                    break;
                case 36:
                    szText = "On vous a demandé d'apporter des cœurs de creakers pour créer un philtre d'amour.";
                    break;
                case 37:
                    szText = "[Caché] Contribuez à la fabrication d'armes de guerre\u2009!";
                    break;
                case 38:
                    szText = "Private vous a demandé d'apporter 19 minerais de cuivre pour fabriquer des armes militaires.";
                    break;
                case 39:
                    szText = "[Caché] Demande de Malcolm\u2009!";
                    break;
                case 40:
                    szText = "Malcolm vous a demandé de lui apporter 12 dents de dyle pour sa présentation.";
                    break;
                case 41:
                    szText = "[Caché] Demande de la dame familière\u2009!";
                    break;
                case 42:
                    szText = "Il vous a été demandé de recueillir 15 planches de bois de Ginkgo.";
                    break;
                case 43:
                    szText = "[Caché] Nourriture saine de Forever Alone\u2009!";
                    break;
                case 44:
                    szText = "Forever Alone de la ville de Willow vous a demandé d'apporter 7 anguilles pour une collation saine.";
                    break;
                case 45:
                    szText = "[Caché] Philtre d'amour de la fille en rose\u2009!";
                    break;
                case 46:
                    szText = "On vous a demandé d'apporter 8 cœurs de creakers pour créer un philtre d'amour.";
                    break;
                case 47:
                    szText = "Vos compétences au combat sont impressionnantes.";
                    break;
                case 48:
                    szText = "Merci d'avoir aidé la ville.";
                    break;
                case 49:
                    szText = "Déjà fini\u2009?";
                    break;
                case 50:
                    szText = "Merci\u2009!";
                    break;
                case 51:
                    szText = "Vous êtes aussi rapide que toujours, merci\u2009!";
                    break;
                case 52:
                    szText = "Ça a dû être difficile. Vous êtes incroyable\u2009!";
                    break;
                case 53:
                    szText = "Merci pour votre aide.";
                    break;
                case 54:
                    szText = "Ça semblait facile aussi.";
                    break;
                case 55:
                    szText = "Vous ne cesserez jamais de m'étonner. Dites un mot et je vous enverrai personnellement des renforts.";
                    break;
                case 56:
                    szText = "Prime";
                    break;
                case 57:
                    szText = "En cours";
                    break;
                case 58:
                    szText = "[Quotidien] Massacre";
                    break;
                case 59:
                    szText = "[Quotidien] Collecteur inconditionnel";
                    break;
                case 60:
                    szText = "[Quotidien] Rival infini";
                    break;
                case 61:
                    szText = "[Quotidien] Ami des clowns";
                    break;
                case 62:
                    szText = "[Quotidien] Défi Grand cuisinier";
                    break;
                case 63:
                    szText = "Tuez des monstres normaux";
                    break;
                case 64:
                    szText = "Chasseur de primes";
                    break;
                case 65:
                    szText = "Chassez des chefs";
                    break;
                case 66:
                    szText = "Bûcheron légendaire";
                    break;
                case 67:
                    szText = "Récoltez du bois";
                    break;
                case 68:
                    szText = "Collectionneurs de minéraux";
                    break;
                case 69:
                    szText = "Procédez à l'extraction de minéraux";
                    break;
                case 70:
                    szText = "Pêcheur inconditionnel";
                    break;
                case 71:
                    szText = "Pêchez avec succès";
                    break;
                case 72:
                    szText = "Pêcheur chanceux";
                    break;
                case 73:
                    szText = "Attrapez la carpe dorée";
                    break;
                case 74:
                    szText = "Adversaire sans fin";
                    break;
                case 75:
                    szText = "Participez au combat infini";
                    break;
                case 76:
                    szText = "Ami des clowns";
                    break;
                case 77:
                    szText = "Terminez le mini-jeu";
                    break;
                case 78:
                    szText = "Collectionneur de reliques antiques";
                    break;
                case 79:
                    szText = "Terminez les ruines antiques";
                    break;
                case 80:
                    szText = "Défi Grand cuisinier";
                    break;
                case 81:
                    szText = "Cuisinez un plat";
                    break;
                case 82:
                    szText = "Négociateur principal";
                    break;
                case 83:
                    szText = "Achetez un article de la Boutique secrète";
                    break;
                case 84:
                    szText = "Terminez toutes les missions quotidiennes";
                    break;
                case 85:
                    szText = "Tuez 50 monstres normaux";
                    break;
                case 86:
                    szText = "Collectez des arbres, des minéraux et des poissons à 30 reprises";
                    break;
                case 87:
                    szText = "Participez à deux reprises au combat infini";
                    break;
                case 88:
                    szText = "Terminez le mini-jeu à 2 reprises";
                    break;
                case 89:
                    szText = "Cuisinez 15 fois";
                    break;
                case 90:
                    szText = "Mission accomplie";
                    break;
                case 91:
                    szText = "Missions quotidiennes";
                    break;
                case 92:
                    szText = "Missions d'accumulation";
                    break;
                case 93:
                    szText = "[Quotidien] Aventurier consciencieux";
                    break;
                case 94:
                    szText = "Description de la mission";
                    break;
                case 95:
                    szText = value01 + " d'élite";
                    break;
                case 96:
                    szText = "Acquisition : " + value01;
                    break;
                case 97:
                    szText = "Massacre";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "Italian")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "Uccidi " + value01;
                    break;
                case 2:
                    szText = "Uccidi " + value01 + " d'élite";
                    break;
                case 3:
                    szText = "[Caccia] uccidi " + value01 + "!";
                    break;
                case 4:
                    szText = "Incarico di caccia: Uccidi " + value02 + " " + value01;
                    break;
                case 5:
                    szText = "Vai a " + value01 + " e caccia " + value03 + " " + value02 + ".";
                    break;
                case 6:
                    szText = "Ti è stato affidato il compito di cacciare " + value02 + " " + value01 + ".";
                    break;
                case 7:
                    szText = "[Pesca] Pesca " + value01 + "!";
                    break;
                case 8:
                    szText = "Vai a pescare " + value02 + " " + value01 + ". ";
                    break;
                case 9:
                    szText = "Rapporto sulla pesca: Ho saputo che a " + value01 + " puoi pescarne.";
                    break;
                case 10:
                    szText = "[Raccolta] Raccogli " + value01 + "!";
                    break;
                case 11:
                    szText = "Raccogli " + value02 + " " + value01;
                    break;
                case 12:
                    szText = "Si trova a";
                    break;
                case 13:
                    szText = "Incarico di raccolta: Estrai " + value02 + " " + value01 + ".";
                    break;
                case 14:
                    szText = "Lama grezza";
                    break;
                case 15:
                    szText = "Estrazione di pietre";
                    break;
                case 16:
                    szText = "Estrazione di carbone";
                    break;
                case 17:
                    szText = "Manca";
                    break;
                case 18:
                    szText = "Acquisizione: Mostri inferiori";
                    break;
                case 19:
                    szText = "Mostri comuni";
                    break;
                case 20:
                    szText = "Mostri superiori";
                    break;
                case 21:
                    szText = "Cassa d'oro";
                    break;
                case 22:
                    szText = "Mostri delle rovine";
                    break;
                case 23:
                    szText = "Mercante d'equipaggiamento";
                    break;
                case 24:
                    szText = "Bancarella";
                    break;
                case 25:
                    szText = "Incarichi, mostri d'élite ecc.";
                    break;
                case 26:
                    szText = "Creazione, negozio segreto ecc.";
                    break;
                case 27:
                    szText = "[Nascosta] Aiuta a creare armi per l'esercito!";
                    break;
                case 28:
                    szText = "Ti è stato affidato il compito di recuperare rame per la creazione di armi per l'esercito.";
                    break;
                case 29:
                    szText = "[Nascosta] Richiesta di Malcolm!";
                    break;
                case 30:
                    szText = "Malcolm ti ha chiesto di portargli dei denti di Dyle da mostrare in giro.";
                    break;
                case 31:
                    szText = "[Nascosta] Richiesta della ragazza familiare!";
                    break;
                case 32:
                    szText = "Ti è stato affidato il compito di raccogliere legno di Ginkgo.";
                    break;
                case 33:
                    szText = "[Nascosta] Cibo salutare di Forever Alone!";
                    break;
                case 34:
                    szText = "Forever Alone della città di salice ti ha chiesto di portargli delle anguille, uno snack salutare.";
                    break;
                case 35:
                    szText = "[Nascosta] Pozione d'amore della ragazza in rosa!";
                    break;
                case 36:
                    szText = "Ti è stato chiesto di ottenere dei cuori di Creaker per creare una pozione d'amore.";
                    break;
                case 37:
                    szText = "[Nascosta] Aiuta a creare armi per l'esercito!";
                    break;
                case 38:
                    szText = "Il soldato ti ha chiesto 19 pietre di rame per creare armi epr l'esercito.";
                    break;
                case 39:
                    szText = "[Nascosta] Richiesta di Malcolm!";
                    break;
                case 40:
                    szText = "Malcolm ti ha chiesto di portargli 12 denti di Dyle da mostrare in giro.";
                    break;
                case 41:
                    szText = "[Nascosta] Richiesta della ragazza familiare!";
                    break;
                case 42:
                    szText = "Ti è stato affidato il compito di raccogliere 15 unità di legno di Ginkgo.";
                    break;
                case 43:
                    szText = "[Nascosta] Cibo salutare di Forever Alone!";
                    break;
                case 44:
                    szText = "Forever Alone della città di salice ti ha chiesto di portargli 7 anguille, uno snack salutare.";
                    break;
                case 45:
                    szText = "[Nascosta] Pozione d'amore della ragazza in rosa!";
                    break;
                case 46:
                    szText = "Ti è stato chiesto di ottenere 8 cuori di Creaker per creare una pozione d'amore.";
                    break;
                case 47:
                    szText = "Le tue abilità in combattimento sono notevoli.";
                    break;
                case 48:
                    szText = "Grazie per aver aiutato la città.";
                    break;
                case 49:
                    szText = "Già finito?";
                    break;
                case 50:
                    szText = "Grazie!";
                    break;
                case 51:
                    szText = "Veloce come sempre, grazie!";
                    break;
                case 52:
                    szText = "Dev'essere stata dura. Sei incredibile!";
                    break;
                case 53:
                    szText = "Grazie dell'aiuto.";
                    break;
                case 54:
                    szText = "Sembra che sia stato facile... anche stavolta.";
                    break;
                case 55:
                    szText = "Non finisci mai di stupirmi. Ti basta chiedere, e ti manderò rinforzi personalmente.";
                    break;
                case 56:
                    szText = "Taglia";
                    break;
                case 57:
                    szText = "In corso";
                    break;
                case 58:
                    szText = "[Quotidiana] Massacro";
                    break;
                case 59:
                    szText = "[Quotidiana] Raccoglitore infaticabile";
                    break;
                case 60:
                    szText = "[Quotidiana] Sfide a non finire";
                    break;
                case 61:
                    szText = "[Quotidiana] Amico dei pagliacci";
                    break;
                case 62:
                    szText = "[Quotidiana] Sfida Master Chef";
                    break;
                case 63:
                    szText = "Sconfitta mostri normali";
                    break;
                case 64:
                    szText = "Cacciatore di taglie";
                    break;
                case 65:
                    szText = "Signori della caccia";
                    break;
                case 66:
                    szText = "Corteccia leggendaria";
                    break;
                case 67:
                    szText = "Raccolta di legno";
                    break;
                case 68:
                    szText = "Collezionista di minerali";
                    break;
                case 69:
                    szText = "Estrattore di minerali";
                    break;
                case 70:
                    szText = "Pescatore appassionato";
                    break;
                case 71:
                    szText = "Pesca di successo";
                    break;
                case 72:
                    szText = "Pescatore fortunato";
                    break;
                case 73:
                    szText = "Carpa d'oro";
                    break;
                case 74:
                    szText = "Sfide a non finire";
                    break;
                case 75:
                    szText = "Partecipa a un combattimento senza fine";
                    break;
                case 76:
                    szText = "Amico dei pagliacci";
                    break;
                case 77:
                    szText = "Mini gioco completato";
                    break;
                case 78:
                    szText = "Collezionista di antiche reliquie";
                    break;
                case 79:
                    szText = "Antiche rovine ripulite";
                    break;
                case 80:
                    szText = "Sfida Master Chef";
                    break;
                case 81:
                    szText = "Cottura di un piatto";
                    break;
                case 82:
                    szText = "Negoziatore";
                    break;
                case 83:
                    szText = "Acquisto di un oggetto dal negozio segreto";
                    break;
                case 84:
                    szText = "Completa tutte le missioni giornaliere";
                    break;
                case 85:
                    szText = "Uccidi 50 mostri normali";
                    break;
                case 86:
                    szText = "Raccogli 30 volte alberi, minerali e pesci";
                    break;
                case 87:
                    szText = "Partecipa 2 volte a un combattimento senza fine";
                    break;
                case 88:
                    szText = "Completa 2 volte il mini gioco";
                    break;
                case 89:
                    szText = "Cucina 15 volte";
                    break;
                case 90:
                    szText = "Missione completa";
                    break;
                case 91:
                    szText = "Missione giornaliera";
                    break;
                case 92:
                    szText = "Missione d'accumulo";
                    break;
                case 93:
                    szText = "[Quotidiana] Avventuriero diligente";
                    break;
                case 94:
                    szText = "Descrizione missione";
                    break;
                case 95:
                    szText = value01 + " d'élite";
                    break;
                case 96:
                    szText = "Acquisizione: " + value01;
                    break;
                case 97:
                    szText = "Massacro";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "Spanish")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "Mata " + value01;
                    break;
                case 2:
                    szText = "Mata personaje de élite " + value01;
                    break;
                case 3:
                    szText = "[Caza] mata " + value01 + "!";
                    break;
                case 4:
                    szText = "Misión de cacería: matar " + value01 + " " + value02;
                    break;
                case 5:
                    szText = "Ve a " + value01 + " y caza " + value02 + " del " + value03 + ".";
                    break;
                case 6:
                    szText = "Tienes la tarea de cazar " + value02 + " " + value01 + ".";
                    break;
                case 7:
                    szText = "¡[Pesca] captura " + value01 + "!";
                    break;
                case 8:
                    szText = "Ve a pescar " + value02 + " " + value01 + ".";
                    break;
                case 9:
                    szText = "Informe de la pesca: he oído que puedes atraparlo en " + value01 + ".";
                    break;
                case 10:
                    szText = "¡[Recolección] recolecta " + value01 + "!";
                    break;
                case 11:
                    szText = "recolecta " + value02 + " " + value01;
                    break;
                case 12:
                    szText = "Encontrado en";
                    break;
                case 13:
                    szText = "Misión de recolección: Extrae de la mina " + value02 + " " + value01 + ".";
                    break;
                case 14:
                    szText = "Cuchilla tosca";
                    break;
                case 15:
                    szText = "Piedra de minería";
                    break;
                case 16:
                    szText = "Minería de carbón";
                    break;
                case 17:
                    szText = "Carente";
                    break;
                case 18:
                    szText = "Adquisición: monstruos menores";
                    break;
                case 19:
                    szText = "Monstruos comunes";
                    break;
                case 20:
                    szText = "Monstruos mayores";
                    break;
                case 21:
                    szText = "Cofre de oro";
                    break;
                case 22:
                    szText = "Monstruos de ruinas";
                    break;
                case 23:
                    szText = "Vendedor de herramientas";
                    break;
                case 24:
                    szText = "Tienda del vendedor ambulante";
                    break;
                case 25:
                    szText = "Misiones, monstruos de élite, etc.";
                    break;
                case 26:
                    szText = "Elaborar artesanalmente, tienda secreta, etc.";
                    break;
                case 27:
                    szText = "¡[Oculto] ayuda en la elaboración de armas de guerra!";
                    break;
                case 28:
                    szText = "Tienes la tarea de llevar cobre para la elaboración de armas militares.";
                    break;
                case 29:
                    szText = "¡[Oculto] solicitud de Malcolm!";
                    break;
                case 30:
                    szText = "Malcolm te pidió que le lleves los dientes de Dyle así puede presumir.";
                    break;
                case 31:
                    szText = "¡[Oculto] solicitud de la dama!";
                    break;
                case 32:
                    szText = "Se te ha pedido que recojas leña de Ginkgo.";
                    break;
                case 33:
                    szText = "¡[Oculto] alimentos saludables de quien siempre está solo!";
                    break;
                case 34:
                    szText = "Quien siempre está solo de la ciudad de Willow te ha pedido que traigas anguilas para preparar una merienda saludable.";
                    break;
                case 35:
                    szText = "¡[Oculto] poción de amor de muchacha rosa!";
                    break;
                case 36:
                    szText = "Se te ha pedido que lleves galletas en forma de corazón para crear una poción de amor.";
                    break;
                case 37:
                    szText = "¡[Oculto] ayuda en la elaboración de armas de guerra!";
                    break;
                case 38:
                    szText = "El personaje privado te ha pedido que traigas 19 minerales de cobre  para elaborar artesanalmente armas militares.";
                    break;
                case 39:
                    szText = "¡[Oculto] solicitud  de Malcolm!";
                    break;
                case 40:
                    szText = "Malcolm te pidió que le lleves 12 dientes de Dyle para fanfarronear.";
                    break;
                case 41:
                    szText = "¡[Oculto] solicitud  de familiar de la dama!";
                    break;
                case 42:
                    szText = "Se te ha pedido que recopiles 15 trozos de madera de Ginkgo.";
                    break;
                case 43:
                    szText = "¡ [Oculto] alimentos saludables de quien siempre está solo!";
                    break;
                case 44:
                    szText = "Quien siempre está solo te ha pedido que le lleves 7 anguilas para preparar una comida saludable.";
                    break;
                case 45:
                    szText = "¡[Oculto] poción de amor  de muchacha de color rosa!";
                    break;
                case 46:
                    szText = "Se te ha pedido que lleves 8 galletas con forma de corazón para crear una poción de amor.";
                    break;
                case 47:
                    szText = "Tu capacidad de lucha es impresionante.";
                    break;
                case 48:
                    szText = "Gracias por ayudar a la ciudad.";
                    break;
                case 49:
                    szText = "¿Ya terminaste?";
                    break;
                case 50:
                    szText = "¡Gracias!";
                    break;
                case 51:
                    szText = "Eres rápido como siempre, ¡gracias!";
                    break;
                case 52:
                    szText = "Debe haber sido difícil. ¡Eres increíble!";
                    break;
                case 53:
                    szText = "Gracias por ayudar.";
                    break;
                case 54:
                    szText = "Parece que también fue fácil esta vez.";
                    break;
                case 55:
                    szText = "Nunca dejas de sorprenderme. Sólo di la palabra, y te enviaré personalmente refuerzos.";
                    break;
                case 56:
                    szText = "Recompensa";
                    break;
                case 57:
                    szText = "En curso";
                    break;
                case 58:
                    szText = "[Diario] Masacre";
                    break;
                case 59:
                    szText = "[Diario] Recolector empedernido";
                    break;
                case 60:
                    szText = "[Diario] Contendiente sin fin";
                    break;
                case 61:
                    szText = "[Diario] Amigo de Payasos";
                    break;
                case 62:
                    szText = "[Diario] Desafío del chef maestro";
                    break;
                case 63:
                    szText = "Derrotar a los monstruos normales";
                    break;
                case 64:
                    szText = "Cazador de recompensas";
                    break;
                case 65:
                    szText = "Jefes de cacería";
                    break;
                case 66:
                    szText = "El legendario leñador";
                    break;
                case 67:
                    szText = "Recolección de madera";
                    break;
                case 68:
                    szText = "Coleccionista de minerales";
                    break;
                case 69:
                    szText = "Minerales de mina";
                    break;
                case 70:
                    szText = "Pescador empedernido";
                    break;
                case 71:
                    szText = "Tener éxito en la pesca";
                    break;
                case 72:
                    szText = "Pescador afortunado";
                    break;
                case 73:
                    szText = "Atrapar la carpa dorada";
                    break;
                case 74:
                    szText = "Contendiente sin fin";
                    break;
                case 75:
                    szText = "Participar en combate sin fin";
                    break;
                case 76:
                    szText = "Amigo de los payasos";
                    break;
                case 77:
                    szText = "Mini juego completo";
                    break;
                case 78:
                    szText = "Coleccionista de reliquias antiguas";
                    break;
                case 79:
                    szText = "Ruinas antiguas desobstruidas";
                    break;
                case 80:
                    szText = "Desafío del chef maestro";
                    break;
                case 81:
                    szText = "Cocinar un plato";
                    break;
                case 82:
                    szText = "Maestro negociador";
                    break;
                case 83:
                    szText = "Comprar un artículo de la tienda secreta";
                    break;
                case 84:
                    szText = "Completar todas las misiones diarias";
                    break;
                case 85:
                    szText = "Matar a 50 monstruos normales";
                    break;
                case 86:
                    szText = "Recoger 30 veces árboles, minerales y peces";
                    break;
                case 87:
                    szText = "Participar 2 veces en combates sin fin";
                    break;
                case 88:
                    szText = "Completar 2 veces el mini juego";
                    break;
                case 89:
                    szText = "Cocinar 15 veces";
                    break;
                case 90:
                    szText = "Misión completa";
                    break;
                case 91:
                    szText = "Misión diaria";
                    break;
                case 92:
                    szText = "Cúmulo de misiones";
                    break;
                case 93:
                    szText = "[Diario] Aventurero diligente";
                    break;
                case 94:
                    szText = "Descripción de la misión";
                    break;
                case 95:
                    szText = "Élite " + value01;
                    break;
                case 96:
                    szText = "Adquisición: " + value01;
                    break;
                case 97:
                    szText = "Matanza";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "Portuguese")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "Matar " + value01;
                    break;
                case 2:
                    szText = "Matar " + value01 + " da elite";
                    break;
                case 3:
                    szText = "[Caça] Matar " + value01 + "!";
                    break;
                case 4:
                    szText = "Missão de caça: Matar " + value01 + " " + value02;
                    break;
                case 5:
                    szText = "Vá para " + value01 + " e cace " + value03 + " " + value02 + ".";
                    break;
                case 6:
                    szText = "Você foi designado para caçar " + value02 + " " + value01 + ".";
                    break;
                case 7:
                    szText = "[Pesca] Capturar " + value01 + "!";
                    break;
                case 8:
                    szText = "Pesque " + value02 + " " + value01 + ".";
                    break;
                case 9:
                    szText = "Relatório de pesca: eu ouvi que você pode capturá-lo em " + value01 + ".";
                    break;
                case 10:
                    szText = "[Coleta] Colha " + value01 + "!";
                    break;
                case 11:
                    szText = "Colha " + value02 + " " + value01;
                    break;
                case 12:
                    szText = "Encontrado(a) em";
                    break;
                case 13:
                    szText = "Missão de coleta: Extrair " + value02 + " " + value01 + ".";
                    break;
                case 14:
                    szText = "Lâmina crua";
                    break;
                case 15:
                    szText = "Mineração de rocha";
                    break;
                case 16:
                    szText = "Mineração de carvão";
                    break;
                case 17:
                    szText = "Em falta";
                    break;
                case 18:
                    szText = "Aquisição: Monstros menores";
                    break;
                case 19:
                    szText = "Monstros comuns";
                    break;
                case 20:
                    szText = "Monstros maiores";
                    break;
                case 21:
                    szText = "Baú de ouro";
                    break;
                case 22:
                    szText = "Monstros das ruínas";
                    break;
                case 23:
                    szText = "Comerciante de equipamentos";
                    break;
                case 24:
                    szText = "Venda do mascate";
                    break;
                case 25:
                    szText = "Missões, monstros de elite, etc.";
                    break;
                case 26:
                    szText = "Oficina, loja secreta, etc.";
                    break;
                case 27:
                    szText = "[Oculto] Auxiliar na criação de armas militares!";
                    break;
                case 28:
                    szText = "Você foi designado para trazer cobre para fabricar armas militares.";
                    break;
                case 29:
                    szText = "[Oculto] Pedido do Malcolm!";
                    break;
                case 30:
                    szText = "Malcolm pediu-lhe para trazer os dentes de Dyle para que ele pudesse mostrar.";
                    break;
                case 31:
                    szText = "[Oculto] Pedido da Senhora Familiar!";
                    break;
                case 32:
                    szText = "Você está encarregado de coletar madeira de Ginkgo.";
                    break;
                case 33:
                    szText = "[Oculto] A alimentação saudável de Forever Alone";
                    break;
                case 34:
                    szText = "A Forever Alone, da cidade de Willow, pediu para você trazer enguias para um lanche saudável.";
                    break;
                case 35:
                    szText = "[Oculto] Poção de amor da Garota Rosa!";
                    break;
                case 36:
                    szText = "Você está encarregado de trazer biscoitos em forma de coração para criar uma poção de amor.";
                    break;
                case 37:
                    szText = "[Oculto] Ajudar na produção de armas militares!";
                    break;
                case 38:
                    szText = "Há um pedido privado para você trazer 19 minérios de cobre para a criação de armas militares.";
                    break;
                case 39:
                    szText = "[Oculto] Pedido do Malcolm!";
                    break;
                case 40:
                    szText = "Malcolm pediu-lhe para lhe trazer 12 dentes de Dyle para mostrar.";
                    break;
                case 41:
                    szText = "[Oculto] Pedido de Senhora Familiar!";
                    break;
                case 42:
                    szText = "Você foi encarregado de coletar 15 troncos de Ginkgo.";
                    break;
                case 43:
                    szText = "[Oculto] A alimentação saudável de Forever Alone!";
                    break;
                case 44:
                    szText = "A Forever Alone, da cidade de Willow, pediu para você trazer 7 enguias para um lanche saudável.";
                    break;
                case 45:
                    szText = "[Oculto] Poção de amor da Garota Rosa!";
                    break;
                case 46:
                    szText = "Você está encarregado de trazer 8 biscoitos em forma de coração para criar uma poção de amor.";
                    break;
                case 47:
                    szText = "Sua habilidade de combate é impressionante.";
                    break;
                case 48:
                    szText = "Obrigado por ajudar a cidade.";
                    break;
                case 49:
                    szText = "Já terminou?";
                    break;
                case 50:
                    szText = "Obrigado!";
                    break;
                case 51:
                    szText = "Você é sempre muito rápido, obrigado!";
                    break;
                case 52:
                    szText = "Deve ter sido difícil. Você é incrível!";
                    break;
                case 53:
                    szText = "Obrigado por ajudar.";
                    break;
                case 54:
                    szText = "Parece que também foi fácil desta vez.";
                    break;
                case 55:
                    szText = "Você está sempre me surpreendendo. É só pedir e eu pessoalmente lhe enviarei reforços.";
                    break;
                case 56:
                    szText = "Recompensa";
                    break;
                case 57:
                    szText = "Em progresso";
                    break;
                case 58:
                    szText = "[Diário] Massacre";
                    break;
                case 59:
                    szText = "[Diário] Coletor assíduo";
                    break;
                case 60:
                    szText = "[Diário] Desafiante incansável";
                    break;
                case 61:
                    szText = "[Diário] Amigo dos palhaços";
                    break;
                case 62:
                    szText = "[Diário] Desafio do grande chef";
                    break;
                case 63:
                    szText = "Derrotando monstros normais";
                    break;
                case 64:
                    szText = "Caçador de Recompensas";
                    break;
                case 65:
                    szText = "Chefes de caça";
                    break;
                case 66:
                    szText = "Lenhador lendário";
                    break;
                case 67:
                    szText = "Coleta de madeira";
                    break;
                case 68:
                    szText = "Coletor de minerais";
                    break;
                case 69:
                    szText = "Extração de pedras";
                    break;
                case 70:
                    szText = "Pescador assíduo";
                    break;
                case 71:
                    szText = "Sucesso na pescaria";
                    break;
                case 72:
                    szText = "Pescador afortunado";
                    break;
                case 73:
                    szText = "Pegue a carpa dourada";
                    break;
                case 74:
                    szText = "Desafiador incansável";
                    break;
                case 75:
                    szText = "Participar de um Combate sem fim";
                    break;
                case 76:
                    szText = "Amigo dos palhaços";
                    break;
                case 77:
                    szText = "Minijogo completo";
                    break;
                case 78:
                    szText = "Coletor de relíquias antigas";
                    break;
                case 79:
                    szText = "Antigas ruínas vencidas";
                    break;
                case 80:
                    szText = "Desafio do grande chef";
                    break;
                case 81:
                    szText = "Preparando um prato";
                    break;
                case 82:
                    szText = "Negociador mestre";
                    break;
                case 83:
                    szText = "Comprando um item da loja secreta";
                    break;
                case 84:
                    szText = "Complete todas as missões diárias";
                    break;
                case 85:
                    szText = "Mate 50 monstros normais";
                    break;
                case 86:
                    szText = "Apanhe árvores, minerais e peixes 30 vezes";
                    break;
                case 87:
                    szText = "Participe 2 vezes de um Combate sem fim";
                    break;
                case 88:
                    szText = "Complete o minijogo 2 vezes";
                    break;
                case 89:
                    szText = "Cozinhe 15 vezes";
                    break;
                case 90:
                    szText = "Missão concluída";
                    break;
                case 91:
                    szText = "Missão diária";
                    break;
                case 92:
                    szText = "Aumento da missão";
                    break;
                case 93:
                    szText = "[Diário] Aventureiro diligente";
                    break;
                case 94:
                    szText = "Descrição da missão";
                    break;
                case 95:
                    szText = "Elite " + value01;
                    break;
                case 96:
                    szText = "Aquisição: " + value01;
                    break;
                case 97:
                    szText = "Massacre";
                    break;
            }
        }
        else if (UserInfo.m_szUserLanguage == "Arabic")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "اقتل " + value01;
                    break;
                case 2:
                    szText = "اقتل وحش النخبة " + value01;
                    break;
                case 3:
                    szText = "[صيد] اقتل " + value01 + "!";
                    break;
                case 4:
                    szText = "مهمة صيد: اقتل " + value02 + " " + value01;
                    break;
                case 5:
                    szText = "اذهب إلى " + value01 + " وقم باصطياد " + value03 + " من " + value02 + ".";
                    break;
                case 6:
                    szText = "أوكلت إليك مهمة صيد " + value02 + " " + value01;
                    break;
                case 7:
                    szText = "[صيد] قم باصطياد " + value01;
                    break;
                case 8:
                    szText = "اذهب لاصطياد " + value02 + " " + value01;
                    break;
                case 9:
                    szText = "تقرير الصيد: سمعت بأن بإمكانك اصطيادها في " + value01;
                    break;
                case 10:
                    szText = "[تجميع] اجمع " + value01 + "!";
                    break;
                case 11:
                    szText = "اجمع " + value02 + " " + value01;
                    break;
                case 12:
                    szText = "وجد في";
                    break;
                case 13:
                    szText = "مهمة تجميع: نقب عن " + value02 + value01 + ".";
                    break;
                case 14:
                    szText = "ورق شجر جاف";
                    break;
                case 15:
                    szText = "التنقيب عن الأحجار";
                    break;
                case 16:
                    szText = "استخراج الفحم";
                    break;
                case 17:
                    szText = "حاجة إلى";
                    break;
                case 18:
                    szText = "اكتساب: وحوش صغيرة";
                    break;
                case 19:
                    szText = "وحوش عادية";
                    break;
                case 20:
                    szText = "وحوش عظمى";
                    break;
                case 21:
                    szText = "خزينة الذهب";
                    break;
                case 22:
                    szText = "وحوش الأطلال";
                    break;
                case 23:
                    szText = "تاجر العتاد";
                    break;
                case 24:
                    szText = "متجر بائع الصحف المتجول";
                    break;
                case 25:
                    szText = "المهام، وحوش النخبة، وما إلى ذلك";
                    break;
                case 26:
                    szText = "الحرفية، المتجر السري، إلخ.";
                    break;
                case 27:
                    szText = "[مخفي] ساعد في صياغة الأسلحة العسكرية!";
                    break;
                case 28:
                    szText = "أوكلت إليك مهمة جلب النحاس  لصناعة الأسلحة العسكرية.";
                    break;
                case 29:
                    szText = "[مخفي] طلب مالكولم!";
                    break;
                case 30:
                    szText = "طلب منك مالكولم أن تجلب له  أسنان دايل حتى يتباهى بالأمر.";
                    break;
                case 31:
                    szText = "[مخفي] طلب السيدة المعروفة!";
                    break;
                case 32:
                    szText = "لقد طُلب منك جمع  خشب الجنكة.";
                    break;
                case 33:
                    szText = "[مخفي] طعام الوحيد إلى الأبد الصحي";
                    break;
                case 34:
                    szText = "لقد طلب الوحيد إلى الأبد في مدينة الصفاف أن تجلب  له ثعبان البحر لإعداد وجبة خفيفة صحية.";
                    break;
                case 35:
                    szText = "[مخفي] جرعة حب الفتاة الوردية!";
                    break;
                case 36:
                    szText = "لقد طُلب منك إحضار قلوب  كريكر لإنشاء جرعة حب.";
                    break;
                case 37:
                    szText = "[مخفي] ساعد في صناعة الأسلحة العسكرية!";
                    break;
                case 38:
                    szText = "طلب برايفيت منك جلب 19 من خامات النحاس لصناعة الأسلحة العسكرية.";
                    break;
                case 39:
                    szText = "[مخفي] طلب مالكولم!";
                    break;
                case 40:
                    szText = "طلب منك مالكولم أن تجلب له12 سن من أسنان دايل حتى يتباهى بالأمر.";
                    break;
                case 41:
                    szText = "[مخفي] طلب السيدة المعروفة!";
                    break;
                case 42:
                    szText = "لقد طُلب منك جمع 15 من خشب الجنكة";
                    break;
                case 43:
                    szText = "[مخفي] طعام الوحيد إلى الأبد الصحي!";
                    break;
                case 44:
                    szText = "لقد طلب الوحيد إلى الأبد في مدينة الصفاف منك جلب 7 من ثعبان البحر لإعداد وجبة خفيفة صحية";
                    break;
                case 45:
                    szText = "[مخفي] جرعة حب الفتاة الوردية!";
                    break;
                case 46:
                    szText = "لقد طلب منك إحضار 8 من قلوب كريكر لإنشاء جرعة حب.";
                    break;
                case 47:
                    szText = "مهاراتك القتالية مبهرة بالفعل.";
                    break;
                case 48:
                    szText = "شكراً لك لمساعدتك للمدينة.";
                    break;
                case 49:
                    szText = "هل انتهيت بالفعل؟";
                    break;
                case 50:
                    szText = "شكراَ لك!";
                    break;
                case 51:
                    szText = "أنت سريعٌ كالعادة، شكراً لك!";
                    break;
                case 52:
                    szText = "من المفترض أن يكون صعباً عليك. أنت لا تصدق!";
                    break;
                case 53:
                    szText = "شكراَ للمساعدة.";
                    break;
                case 54:
                    szText = "يبدو أنه كان سهلاَ هذه المرة أيضاً.";
                    break;
                case 55:
                    szText = "أنت لا تتوقف عن إذهالي. فقط أطلب وسأرسل لك التعزيزات شخصياَ.";
                    break;
                case 56:
                    szText = "جائزة الصيد";
                    break;
                case 57:
                    szText = "قيد الانجاز";
                    break;
                case 58:
                    szText = "[يومياً] مذبحة";
                    break;
                case 59:
                    szText = "[يومياً] الجامعين المحترفين";
                    break;
                case 60:
                    szText = "[يومياً] المتحدي اللانهائي";
                    break;
                case 61:
                    szText = "[يومياً] صديق المهرجين";
                    break;
                case 62:
                    szText = "[يومياً] تحدي رئيس الطباخين";
                    break;
                case 63:
                    szText = "هزيمة الوحوش العادية";
                    break;
                case 64:
                    szText = "جائزة الصيد";
                    break;
                case 65:
                    szText = "أسياد الصيد";
                    break;
                case 66:
                    szText = "الحطاب الأسطوري";
                    break;
                case 67:
                    szText = "جمع الخشب";
                    break;
                case 68:
                    szText = "جامع المعادن";
                    break;
                case 69:
                    szText = "تعدين المعادن";
                    break;
                case 70:
                    szText = "الصياد المحترف";
                    break;
                case 71:
                    szText = "تم الصيد بنجاح";
                    break;
                case 72:
                    szText = "الصياد المحظوظ";
                    break;
                case 73:
                    szText = "قم باصطياد سمك الشبوط الذهبي";
                    break;
                case 74:
                    szText = "التحدي اللانهائي";
                    break;
                case 75:
                    szText = "شارك بالقتال اللانهائي";
                    break;
                case 76:
                    szText = "صديق المهرجين";
                    break;
                case 77:
                    szText = "تم إكمال اللعبة المصغرة";
                    break;
                case 78:
                    szText = "جامع البقايا القديمة";
                    break;
                case 79:
                    szText = "تم إزالة الركام القديم";
                    break;
                case 80:
                    szText = "تحدي رئيس الطباخين";
                    break;
                case 81:
                    szText = "إعداد وجبة طعام";
                    break;
                case 82:
                    szText = "المفاوض الرئيسي";
                    break;
                case 83:
                    szText = "شراء أداة من المتجر السري";
                    break;
                case 84:
                    szText = "استكمال جميع المهام اليومية";
                    break;
                case 85:
                    szText = "اقتل 50 الوحوش العادية";
                    break;
                case 86:
                    szText = "اجمع الأشجار والمعادن والأسماك 30 مرة";
                    break;
                case 87:
                    szText = "شارك في القتال اللانهائي مرتين";
                    break;
                case 88:
                    szText = "قم بإكمال اللعبة المصغرة مرتين";
                    break;
                case 89:
                    szText = "قم بإعداد الطعام 15 مرة";
                    break;
                case 90:
                    szText = "تم انجاز المهمة";
                    break;
                case 91:
                    szText = "المهمة اليومية";
                    break;
                case 92:
                    szText = "استحقاق  المهمة";
                    break;
                case 93:
                    szText = "[يومياً] المغامر الدؤوب";
                    break;
                case 94:
                    szText = "تفاصيل المهمة";
                    break;
                case 95:
                    szText = "وحش النخبة " + value01;
                    break;
                case 96:
                    szText = "الاستحواذ: " + value01;
                    break;
                case 97:
                    szText = "مذبحة";
                    break;

            }
        }
        else if (UserInfo.m_szUserLanguage == "Russian")
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "Убейте монстра: " + value01;
                    break;
                case 2:
                    szText = "Убейте элитного монстра: " + value01;
                    break;
                case 3:
                    szText = "[Охотничье] Убейте монстра: " + value01 + "!";
                    break;
                case 4:
                    szText = "Охотничье задание: Убейте монстров: " + value01 + " (" + value02 + ")";
                    break;
                case 5:
                    szText = "Перейдите в локацию «" + value01 + "» и убейте монстров: " + value02 + " " + value03 + ".";
                    break;
                case 6:
                    szText = "Вам поручено убить монстров: " + value01 + " " + value02 + ".";
                    break;
                case 7:
                    szText = "[Рыбачье] Поймайте рыбу: " + value01 + "!";
                    break;
                case 8:
                    szText = "Пойдите наловите рыбы: " + value01 + " " + value02 + ". ";
                    break;
                case 9:
                    szText = "Отчет о рыбалке: слышал, они ловятся в локации «" + value01 + "».";
                    break;
                case 10:
                    szText = "[Собирательское] Соберите дерево: " + value01 + "!";
                    break;
                case 11:
                    szText = "Соберите дерево: " + value01 + " " + value02 + " ";
                    break;
                case 12:
                    szText = "Находится в";
                    break;
                case 13:
                    szText = "Собирательское задание: Добудьте минерал: " + value01 + " " + value02 + ".";
                    break;
                case 14:
                    szText = "Простой клинок";
                    break;
                case 15:
                    szText = "Добыча камня";
                    break;
                case 16:
                    szText = "Добыча угля";
                    break;
                case 17:
                    szText = "Не хватает";
                    break;
                case 18:
                    szText = "Приобретение: Маленькие монстры";
                    break;
                case 19:
                    szText = "Обычные монстры";
                    break;
                case 20:
                    szText = "Большие монстры";
                    break;
                case 21:
                    szText = "Золотой сундук";
                    break;
                case 22:
                    szText = "Руинные монстры";
                    break;
                case 23:
                    szText = "Торговец снаряжением";
                    break;
                case 24:
                    szText = "Розничный магазин";
                    break;
                case 25:
                    szText = "Задания, элитные монстры и т. п.";
                    break;
                case 26:
                    szText = "Изготовление, тайный магазин и т. п.";
                    break;
                case 27:
                    szText = "[Тайное] Примите участие в изготовлении военного оружия!";
                    break;
                case 28:
                    szText = "Вам поручено принести медь для изготовления военного оружия.";
                    break;
                case 29:
                    szText = "[Тайное] Просьба Малкольма!";
                    break;
                case 30:
                    szText = "Малкольм попросил вас принести ему зубы Дайла, чтобы он мог ими похвастаться.";
                    break;
                case 31:
                    szText = "[Тайное] Просьба Развязной дамы!";
                    break;
                case 32:
                    szText = "Вас попросили собрать дерево гинкго.";
                    break;
                case 33:
                    szText = "[Тайное] Здоровая еда Вечно Одинокого!";
                    break;
                case 34:
                    szText = "Вечно Одинокий из Ивограда попросил вас принести ему угрей, чтобы приготовить здоровую закуску.";
                    break;
                case 35:
                    szText = "[Тайное] Приворотное зелье Розовой девушки!";
                    break;
                case 36:
                    szText = "Вас попросили принести старушечьи сердца для изготовления приворотного зелья.";
                    break;
                case 37:
                    szText = "[Тайное] Примите участие в изготовлении военного оружия!";
                    break;
                case 38:
                    szText = "Рядовой попросил вас принести 19 ед. медной руды для изготовления военного оружия.";
                    break;
                case 39:
                    szText = "[Тайное] Просьба Малкольма!";
                    break;
                case 40:
                    szText = "Малкольм попросил вас принести ему 12 зубов Дайла, чтобы ими хвастаться.";
                    break;
                case 41:
                    szText = "[Тайное] Просьба Развязной дамы!";
                    break;
                case 42:
                    szText = "Вас попросили собрать 15 ед. деревесины гинкго.";
                    break;
                case 43:
                    szText = "[Тайное] Здоровая еда Вечно Одинокого!";
                    break;
                case 44:
                    szText = "Вечно Одинокий из Ивограда попросил вас принести ему 7 угрей, чтобы приготовить здоровую закуску.";
                    break;
                case 45:
                    szText = "[Тайное] Приворотное зелье Розовой девушки!";
                    break;
                case 46:
                    szText = "Вас попросили принести 8 старушечьих сердец для изготовления приворотного зелья.";
                    break;
                case 47:
                    szText = "Ваши боевые навыки впечатляют.";
                    break;
                case 48:
                    szText = "Спасибо за помощь городу.";
                    break;
                case 49:
                    szText = "Уже закончили?";
                    break;
                case 50:
                    szText = "Спасибо!";
                    break;
                case 51:
                    szText = "Вы, как всегда, быстро, спасибо!";
                    break;
                case 52:
                    szText = "Должно быть, было непросто. Вы невероятны!";
                    break;
                case 53:
                    szText = "Спасибо за помощь.";
                    break;
                case 54:
                    szText = "Похоже, на этот раз тоже было просто.";
                    break;
                case 55:
                    szText = "Вы не перестаете меня поражать. Просто скажите, и я лично отправлю вам подкрепления.";
                    break;
                case 56:
                    szText = "Нажива";
                    break;
                case 57:
                    szText = "В процессе";
                    break;
                case 58:
                    szText = "[Ежедневная] Бойня";
                    break;
                case 59:
                    szText = "[Ежедневная] Упертый собиратель";
                    break;
                case 60:
                    szText = "[Ежедневная] Бесконечный соперник";
                    break;
                case 61:
                    szText = "[Ежедневная] Друг клоунов";
                    break;
                case 62:
                    szText = "[Ежедневная] Вызов шеф-повара";
                    break;
                case 63:
                    szText = "Убийство обычных монстров";
                    break;
                case 64:
                    szText = "Охотник за наживой";
                    break;
                case 65:
                    szText = "Охота на боссов";
                    break;
                case 66:
                    szText = "Легендарный дровосек";
                    break;
                case 67:
                    szText = "Сбор дерева";
                    break;
                case 68:
                    szText = "Собиратель минералов";
                    break;
                case 69:
                    szText = "Добыча минералов";
                    break;
                case 70:
                    szText = "Упертый рыбак";
                    break;
                case 71:
                    szText = "Успешная рыбалка";
                    break;
                case 72:
                    szText = "Удачливый рыбак";
                    break;
                case 73:
                    szText = "Поймайте золотую рыбку";
                    break;
                case 74:
                    szText = "Бесконечный соперник";
                    break;
                case 75:
                    szText = "Примите участие в бесконечной битве";
                    break;
                case 76:
                    szText = "Друг клоунов";
                    break;
                case 77:
                    szText = "Пройдите мини-игру";
                    break;
                case 78:
                    szText = "Коллекционер древних реликвий";
                    break;
                case 79:
                    szText = "Пройдите этап «Древние руины»";
                    break;
                case 80:
                    szText = "Вызов шеф-повара";
                    break;
                case 81:
                    szText = "Приготовьте блюдо";
                    break;
                case 82:
                    szText = "Искусный переговорщик";
                    break;
                case 83:
                    szText = "Купите предмет в тайном магазине";
                    break;
                case 84:
                    szText = "Выполните все ежедневные миссии";
                    break;
                case 85:
                    szText = "Убейте 50 обычных монстров";
                    break;
                case 86:
                    szText = "Соберите дерево, добудьте минералы и поймайте рыбу 30 раз";
                    break;
                case 87:
                    szText = "Примите участие в бесконечном бою 2 раза";
                    break;
                case 88:
                    szText = "Пройдите мини-игру 2 раза";
                    break;
                case 89:
                    szText = "Приготовьте еду 15 раз";
                    break;
                case 90:
                    szText = "Миссия выполнена";
                    break;
                case 91:
                    szText = "Ежедневная миссия";
                    break;
                case 92:
                    szText = "Накопление миссий";
                    break;
                case 93:
                    szText = "[Ежедневная] Усердный наемник";
                    break;
                case 94:
                    szText = "Описание миссии";
                    break;
                case 95:
                    szText = "Элитный " + value01;
                    break;
                case 96:
                    szText = "Приобретение: " + value01;
                    break;
                case 97:
                    szText = "Бойня";
                    break;
            }
        }
        else
        {
            switch (m_iTextIndex)
            {
                case 1:
                    szText = "Kill " + value01;
                    break;
                case 2:
                    szText = "Kill Elite " + value01;
                    break;
                case 3:
                    szText = "[Hunting] Kill " + value01 + "!";
                    break;
                case 4:
                    szText = "Hunting Quest: Kill " + value01 + " " + value02;
                    break;
                case 5:
                    szText = "Go to " + value01 + " and hunt " + value02 + " of the " + value03 + ".";
                    break;
                case 6:
                    szText = "You are tasked to hunt " + value01 + " " + value02 + ".";
                    break;
                case 7:
                    szText = "[Fishing] Catch " + value01 + "!";
                    break;
                case 8:
                    szText = "Go fish " + value01 + " " + value02 + " . ";
                    break;
                case 9:
                    szText = "Fishing Report: I heard you can catch it in " + value01 + ".";
                    break;
                case 10:
                    szText = "[Gathering] Gather " + value01 + "!";
                    break;
                case 11:
                    szText = "Gather " + value01 + " " + value02 + " ";
                    break;
                case 12:
                    szText = "Found In";
                    break;
                case 13:
                    szText = "Gathering Quest: Mine " + value01 + " " + value02 + ".";
                    break;
                case 14:
                    szText = "Crude Blade";
                    break;
                case 15:
                    szText = "Stone Mining";
                    break;
                case 16:
                    szText = "Coal Mining";
                    break;
                case 17:
                    szText = "Lacking";
                    break;
                case 18:
                    szText = "Acquisition: Lesser Monsters";
                    break;
                case 19:
                    szText = "Common Monsters";
                    break;
                case 20:
                    szText = "Greater Monsters";
                    break;
                case 21:
                    szText = "Gold Chest";
                    break;
                case 22:
                    szText = "Ruins Monsters";
                    break;
                case 23:
                    szText = "Gear Merchant";
                    break;
                case 24:
                    szText = "Peddler Shop";
                    break;
                case 25:
                    szText = "Quests, Elite Monsters, etc.";
                    break;
                case 26:
                    szText = "Crafting, Secret Shop, etc.";
                    break;
                case 27:
                    szText = "[Hidden] Assist in crafting military weapons!";
                    break;
                case 28:
                    szText = "You are tasked to bring Copper\nfor crafting military weapons.";
                    break;
                case 29:
                    szText = "[Hidden] Malcolm’s request!";
                    break;
                case 30:
                    szText = "Malcolm asked you to bring him\nDyle teeth he can show off.";
                    break;
                case 31:
                    szText = "[Hidden] Familiar Lady’s request!";
                    break;
                case 32:
                    szText = "You have been asked\nto gather Ginkgo wood.";
                    break;
                case 33:
                    szText = "[Hidden] Forever Alone’s health food!";
                    break;
                case 34:
                    szText = "Willow Town’s Forever Alone has asked\nyou to bring Eels to make a healthy snack.";
                    break;
                case 35:
                    szText = "[Hidden] Pink Girl’s love potion!";
                    break;
                case 36:
                    szText = "You have been asked to bring Creaker\nHearts to create a love potion.";
                    break;
                case 37:
                    szText = "[Hidden]\nAssist in crafting military weapons!";
                    break;
                case 38:
                    szText = "Private asked you to bring 19 Copper ores to craft military weapons.";
                    break;
                case 39:
                    szText = "[Hidden] Malcolm’s request!";
                    break;
                case 40:
                    szText = "Malcolm asked you to bring him 12 Dyle teeth to show off.";
                    break;
                case 41:
                    szText = "[Hidden] Familiar Lady’s request!";
                    break;
                case 42:
                    szText = "You have been asked to gather 15 Ginkgo wood.";
                    break;
                case 43:
                    szText = "[Hidden] Forever Alone’s health food!";
                    break;
                case 44:
                    szText = "Willow Town’s Forever Alone has asked you to bring 7 Eels to make a healthy snack.";
                    break;
                case 45:
                    szText = "[Hidden] Pink Girl’s love potion!";
                    break;
                case 46:
                    szText = "You have been asked to bring 8 Creaker Hearts to create a love potion.";
                    break;
                case 47:
                    szText = "Your combat skill is impressive.";
                    break;
                case 48:
                    szText = "Thank you for helping out the town.";
                    break;
                case 49:
                    szText = "Finished already?";
                    break;
                case 50:
                    szText = "Thank you!";
                    break;
                case 51:
                    szText = "You’re quick as always, thank you!";
                    break;
                case 52:
                    szText = "It must have been tough. You’re incredible!";
                    break;
                case 53:
                    szText = "Thanks for helping out.";
                    break;
                case 54:
                    szText = "Seems it was easy this time, too.";
                    break;
                case 55:
                    szText = "You never cease to amaze me. Just say the word, and I will personally send you reinforcements.";
                    break;
                case 56:
                    szText = "Bounty";
                    break;
                case 57:
                    szText = "In progress";
                    break;
                case 58:
                    szText = "[Daily] Massacre";
                    break;
                case 59:
                    szText = "[Daily] Hardcore Gatherer";
                    break;
                case 60:
                    szText = "[Daily] Endless Challenger";
                    break;
                case 61:
                    szText = "[Daily] Friend of Clowns";
                    break;
                case 62:
                    szText = "[Daily] Master Chef Challenge";
                    break;
                case 63:
                    szText = "Defeating Normal Monsters";
                    break;
                case 64:
                    szText = "Bounty Hunter";
                    break;
                case 65:
                    szText = "Hunting Bosses";
                    break;
                case 66:
                    szText = "Legendary Lumberjack";
                    break;
                case 67:
                    szText = "Gathering Wood";
                    break;
                case 68:
                    szText = "Mineral Collector";
                    break;
                case 69:
                    szText = "Mining Minerals";
                    break;
                case 70:
                    szText = "Hardcore Fisher";
                    break;
                case 71:
                    szText = "Succeed in Fishing";
                    break;
                case 72:
                    szText = "Lucky Fisherman";
                    break;
                case 73:
                    szText = "Catch the Golden Carp";
                    break;
                case 74:
                    szText = "Endless Challenger";
                    break;
                case 75:
                    szText = "Participate in Endless Combat";
                    break;
                case 76:
                    szText = "Friend of Clowns";
                    break;
                case 77:
                    szText = "Mini Game Complete";
                    break;
                case 78:
                    szText = "Ancient Relic Collector";
                    break;
                case 79:
                    szText = "Ancient Ruins Cleared";
                    break;
                case 80:
                    szText = "Master Chef Challenge";
                    break;
                case 81:
                    szText = "Cooking a Dish";
                    break;
                case 82:
                    szText = "Master Negotiator";
                    break;
                case 83:
                    szText = "Purchasing a Secret Shop Item";
                    break;
                case 84:
                    szText = "Complete All Daily Missions";
                    break;
                case 85:
                    szText = "Kill 50 Normal Monsters";
                    break;
                case 86:
                    szText = "Gather Trees, Minerals and Fish 30 Times";
                    break;
                case 87:
                    szText = "Participate in Endless Combat 2 Times";
                    break;
                case 88:
                    szText = "Complete the Mini Game 2 Times";
                    break;
                case 89:
                    szText = "Cook 15 Times";
                    break;
                case 90:
                    szText = "Mission Complete";
                    break;
                case 91:
                    szText = "Daily Mission";
                    break;
                case 92:
                    szText = "Mission Accrual";
                    break;
                case 93:
                    szText = "[Daily] Diligent Adventurer";
                    break;
                case 94:
                    szText = "Mission Description";
                    break;
                case 95:
                    szText = "Elite " + value01;
                    break;
                case 96:
                    szText = "Acquisition : " + value01;
                    break;
                case 97:
                    szText = "Massacre";
                    break;
            }
        }

        return szText;
    }
}
