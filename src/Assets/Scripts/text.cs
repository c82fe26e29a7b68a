using UnityEngine.UI;
using UnityEngine;

public class text : MonoBehaviour //부하의 대사 관리
{
    public Text ScriptTxt; //ScriptTxt가 text형태의 공개변수를 가지고 있는 코드
    public int call; //스크립트 호출 변수

    void Start()
    {

    }
}
