/*
 * Runs a player-controlled 2D character every frame: it moves the character from the "H" and "V"
 * axes, fires the selected weapon's projectiles left or right, counts up every weapon cooldown,
 * switches weapon from number keys, and reloads scene "s_3" once the character falls to y <= -6.
 * Three pieces of state tie the methods together. The isTouch flags are set by trigger enter and
 * exit and read by Move. The weapon number is written by PickWeapon and by item pickups and read
 * by Fire. The Cur*ShotDelay timers are zeroed by Fire and grown by Reload.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Player2 : MonoBehaviour //캐릭터(부하)의 무기와 움직임 관리
{
    /// <summary>
    /// The four isTouch flags go true when a trigger tagged "Border" named Top, Bottom, Right or
    /// Left is entered and false when it is left; while one is true, Move drops input toward that
    /// side.
    /// </summary>
    public bool isTouchTop;
    public bool isTouchBottom;
    public bool isTouchRight;
    public bool isTouchLeft;
    public float speed; //이동속도
    /// <summary>
    /// Seconds each weapon must wait between shots; Fire compares only the selected weapon's Cur
    /// value against its Max value.
    /// </summary>
    public float MaxRevolverShotDelay, MaxSniperShotDelay, MaxShotgunShotDelay, MaxArrowShotDelay, MaxDaggerShotDelay, MaxMinShotDelay, MaxShotgunLargeShotDelay; //총기 연사 쿨타임
    /// <summary>
    /// Elapsed time since each weapon last fired; all seven grow every frame whichever weapon is
    /// selected, so switching to a weapon idle longer than its Max delay lets it fire at once.
    /// </summary>
    public float CurRevolverShotDelay, CurSniperShotDelay, CurShotgunShotDelay, CurArrowShotDelay, CurDaggerShotDelay, CurMinShotDelay, CurShotgunLargeShotDelay; //총기 연사 쿨타임
    /// <summary>
    /// Holds 1 to 7 and is compared with ==; any other value (such as the default 0) passes every
    /// cooldown check and matches no case in Fire, so nothing is spawned.
    /// </summary>
    public float weapon; //무기 종류
    public GameObject Revolver_bullet_R; //오른쪽 리볼버 총알
    public GameObject Revolver_bullet_L; //왼쪽 리볼버 총알
    public GameObject sniper_rifle_bullets_R; //오른쪽 저격소총 총알
    public GameObject sniper_rifle_bullets_L; //왼쪽 저격소총 총알
    /// <summary>
    /// Weapons 3 and 7 both spawn this one prefab for both directions; only spacing, impulse and
    /// cooldown tell them apart.
    /// </summary>
    public GameObject shotgun_bullet; //샷건 총알
    public GameObject arrow_R; //오른쪽 화살
    public GameObject arrow_L; //왼쪽 화살
    /// <summary>
    /// The same dagger prefab is used for left and right shots, unlike the revolver, sniper, arrow
    /// and minigun, which have separate L and R prefabs.
    /// </summary>
    public GameObject dagger_bullet; //단검 총알
    public GameObject min_bullet_R; //오른쪽 미니건 총알
    public GameObject min_bullet_L; //왼쪽 미니건 총알
    /// <summary>
    /// Fetched once in Awake; Move writes its "Input" integer parameter.
    /// </summary>
    Animator anim; //이미지 애니메이션 변수

    void Awake()
    {
        // Awake runs before the first Update, so anim is set before Move uses it.
        anim = GetComponent<Animator>();
    }
    void Update()
    {
        Move();
        // Fire is only reached while the "H" button is held, and Fire itself also needs "Fire2",
        // so both must be held to shoot.
        if (Input.GetButton("H")) //“H” 버튼을 누르면
        {
            Fire(); //Fire() 함수를 실행한다.
        }
        // Reload runs after Fire, so a weapon fired this frame already has this frame's deltaTime
        // added to its zeroed timer.
        Reload();
        PickWeapon();
        GameOver();
    }

    void GameOver()
    {
        // Only the y coordinate is checked, so the reload happens at any x once the character is 6
        // units below the origin; loading by name needs a scene called "s_3" in the build's scene
        // list.
        if (transform.position.y <= -6)
            SceneManager.LoadScene("s_3");
    }

    void Move() //캐릭터의 움직임 제어
    {
        // With keys, GetAxisRaw gives exactly -1, 0 or 1 with no smoothing, and that is what the
        // exact == 1 and == -1 border checks rely on.
        float h = Input.GetAxisRaw("H");
        // Only movement into a touched border is cancelled; moving away from it still works, and
        // leaving the border trigger clears the flag.
        if ((isTouchRight && h == 1) || (isTouchLeft && h == -1))
            h = 0;
        float v = Input.GetAxisRaw("V");//"V"의 실제 값
        if ((isTouchTop && v == 1) || (isTouchBottom && v == -1))
            v = 0;

        Vector3 curPos = transform.position;
        Vector3 nextPos;
        // Vertical input is scaled by 1.1, and the vector is not normalized. With speed 5,
        // deltaTime 0.02 and h = v = 1, the step is (0.1, 0.11, 0).
        nextPos = new Vector3(h, v * 1.1f, 0) * speed * Time.deltaTime;//float값을 Vector3 형으로 변환시킴
        // The position is set directly on the transform each frame, not through a Rigidbody2D.
        transform.position = curPos + nextPos;

        // The animator is only updated on the frame "H" is pressed or released, using h after the
        // border check. Pressing toward a touched border therefore sends 0.
        if (Input.GetButtonDown("H") || Input.GetButtonUp("H"))//"H" 버튼을 누르거나 뗐다면
        {
            // The cast turns h into the integers -1, 0 or 1 for the animator.
            anim.SetInteger("Input", (int)h);
        }

    }
    void Fire() //발사 방향 진행
    {
        if (!Input.GetButton("Fire2")) //“Fire2” 버튼을 누른 상태가 아니라면
        {
            return; //함수를 종료한다.
        }
        // Each gate applies only when its weapon is selected. With Max 0.5 and a steady deltaTime
        // of 0.25, a shot zeroes the timer, Reload raises it to 0.25, the next frame is blocked
        // and raises it to 0.5, and the frame after that fires.
        if (weapon == 1 && CurRevolverShotDelay < MaxRevolverShotDelay) //curShotDelay 가 maxShotDelay 보다 작다면(아직 쿨타임이 다 끝나지 않았다면)
        {
            return; //함수를 종료한다.
        }
        if (weapon == 2 && CurSniperShotDelay < MaxSniperShotDelay)
        {
            return;
        }
        if (weapon == 3 && CurShotgunShotDelay < MaxShotgunShotDelay)
        {
            return;
        }
        if (weapon == 4 && CurArrowShotDelay < MaxArrowShotDelay)
        {
            return;
        }
        if (weapon == 5 && CurDaggerShotDelay < MaxDaggerShotDelay)
        {
            return;
        }
        if (weapon == 6 && CurMinShotDelay < MaxMinShotDelay)
        {
            return;
        }
        if (weapon == 7 && CurShotgunLargeShotDelay < MaxShotgunLargeShotDelay)
        {
            return;
        }



        // In every case, the direction comes from exactly one of "Left2" or "Right2" being held.
        // If both or neither are held, nothing spawns, but that weapon's cooldown is still zeroed.
        switch (weapon)
        {
            case 1:
                // Left shot: the left prefab spawns 0.1 units left of the character and gets a
                // leftward impulse of 100. An impulse changes velocity by force divided by mass,
                // so at mass 1 it moves at 100 units per second.
                if (Input.GetButton("Left2") && Input.GetButton("Right2") == false)
                {
                    GameObject bulletR2 = Instantiate(Revolver_bullet_L, transform.position + Vector3.left * 0.1f, transform.rotation); //총알을 GameObject 변수 bullet에 위처럼 생성하는 코드
                    Rigidbody2D rigidR2 = bulletR2.GetComponent<Rigidbody2D>(); //GameObject 변수 bullet의 리지드바디를 가져옴
                    rigidR2.AddForce(Vector2.left * 100, ForceMode2D.Impulse); //rigidR.AddForce() - 현재 입력 벡터의 방향에 지정한 힘을 준다. 단위가 힘; 사용하려면 rigidR을 지역변수로 선언해야한다.
                }
                // The right shot mirrors the left one: the right prefab, 0.1 units right, and an
                // impulse of 100 to the right.
                if (Input.GetButton("Right2") && Input.GetButton("Left2") == false)
                {
                    GameObject bulletR1 = Instantiate(Revolver_bullet_R, transform.position + Vector3.right * 0.1f, transform.rotation);
                    Rigidbody2D rigidR1 = bulletR1.GetComponent<Rigidbody2D>(); //rigidR.AddForce() - 현재 입력 벡터의 방향에 지정한 힘을 준다. 단위가 힘; 사용하려면 rigidR을 지역변수로 선언해야한다.
                    rigidR1.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                }
                CurRevolverShotDelay = 0; //연사 쿨타임 초기화
                break;
            case 2:
                // Sniper shots use the same 0.1 offset as the revolver but twice its impulse, 200.
                if (Input.GetButton("Left2") && Input.GetButton("Right2") == false)
                {
                    GameObject bulletA2 = Instantiate(sniper_rifle_bullets_L, transform.position + Vector3.left * 0.1f, transform.rotation);
                    Rigidbody2D rigidA1 = bulletA2.GetComponent<Rigidbody2D>();
                    rigidA1.AddForce(Vector2.left * 200, ForceMode2D.Impulse);
                }
                if (Input.GetButton("Right2") && Input.GetButton("Left2") == false)
                {
                    GameObject bulletA1 = Instantiate(sniper_rifle_bullets_R, transform.position + Vector3.right * 0.1f, transform.rotation);
                    Rigidbody2D rigidA1 = bulletA1.GetComponent<Rigidbody2D>();
                    rigidA1.AddForce(Vector2.right * 200, ForceMode2D.Impulse);
                }
                CurSniperShotDelay = 0; //연사 쿨타임 초기화
                break;
            case 3:
                // Eight pellets in two columns (0.2 and 0.4 units out) by four rows (0.2 up,
                // level, 0.2 down, 0.4 down), so the pattern sits lower than the character. All
                // get the same impulse of 40, so they fly parallel and the spread comes only from
                // where they spawn.
                if (Input.GetButton("Left2") && Input.GetButton("Right2") == false)
                {
                    GameObject bulletS2 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.2f, transform.rotation);
                    GameObject bulletS22 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.2f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bulletS23 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.2f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bulletS24 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.2f + Vector3.down * 0.4f, transform.rotation);
                    GameObject bulletS25 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.4f, transform.rotation);
                    GameObject bulletS26 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.4f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bulletS27 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.4f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bulletS28 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.4f + Vector3.down * 0.4f, transform.rotation);
                    Rigidbody2D rigidS2 = bulletS2.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS22 = bulletS22.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS23 = bulletS23.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS24 = bulletS24.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS25 = bulletS25.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS26 = bulletS26.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS27 = bulletS27.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS28 = bulletS28.GetComponent<Rigidbody2D>();
                    rigidS2.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    rigidS22.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    rigidS23.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    rigidS24.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    rigidS25.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    rigidS26.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    rigidS27.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                    rigidS28.AddForce(Vector2.left * 40, ForceMode2D.Impulse);
                }
                // The right-hand pellet pattern mirrors the left one exactly: same rows and
                // columns, impulse 40 to the right.
                if (Input.GetButton("Right2") && Input.GetButton("Left2") == false)
                {
                    GameObject bulletS1 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f, transform.rotation);
                    GameObject bulletS12 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bulletS13 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bulletS14 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.2f + Vector3.down * 0.4f, transform.rotation);
                    GameObject bulletS15 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f, transform.rotation);
                    GameObject bulletS16 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f + Vector3.up * 0.2f, transform.rotation);
                    GameObject bulletS17 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f + Vector3.down * 0.2f, transform.rotation);
                    GameObject bulletS18 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.4f + Vector3.down * 0.4f, transform.rotation);
                    Rigidbody2D rigidS1 = bulletS1.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS12 = bulletS12.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS13 = bulletS13.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS14 = bulletS14.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS15 = bulletS15.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS16 = bulletS16.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS17 = bulletS17.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidS18 = bulletS18.GetComponent<Rigidbody2D>();
                    rigidS1.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    rigidS12.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    rigidS13.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    rigidS14.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    rigidS15.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    rigidS16.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    rigidS17.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                    rigidS18.AddForce(Vector2.right * 40, ForceMode2D.Impulse);
                }
                CurShotgunShotDelay = 0; //연사 쿨타임 초기화
                break;
            case 4:
                // Arrows spawn 0.1 units out and 0.005 units lower than the character and get an
                // impulse of 200, the same as the sniper.
                if (Input.GetButton("Left2") && Input.GetButton("Right2") == false)
                {
                    GameObject arrowA2 = Instantiate(arrow_L, transform.position + Vector3.left * 0.1f + Vector3.down * 0.005f, transform.rotation); //총알을 GameObject 변수 bullet에 위처럼 생성하는 코드

                    Rigidbody2D rigidAr2 = arrowA2.GetComponent<Rigidbody2D>();
                    rigidAr2.AddForce(Vector2.left * 200, ForceMode2D.Impulse);
                }
                if (Input.GetButton("Right2") && Input.GetButton("Left2") == false)
                {
                    GameObject arrowA1 = Instantiate(arrow_R, transform.position + Vector3.right * 0.1f + Vector3.down * 0.005f, transform.rotation);

                    Rigidbody2D rigidAr1 = arrowA1.GetComponent<Rigidbody2D>(); //rigidR.AddForce() - 현재 입력 벡터의 방향에 지정한 힘을 준다. 단위가 힘; 사용하려면 rigidR을 지역변수로 선언해야한다.
                    rigidAr1.AddForce(Vector2.right * 200, ForceMode2D.Impulse);
                }
                CurArrowShotDelay = 0; //연사 쿨타임 초기화
                break;
            case 5:
                // Dagger shots spawn 0.1 units out with an impulse of 120, between the revolver
                // and the sniper.
                if (Input.GetButton("Left2") && Input.GetButton("Right2") == false)
                {
                    GameObject bulletD2 = Instantiate(dagger_bullet, transform.position + Vector3.left * 0.1f, transform.rotation); //총알을 GameObject 변수 bullet에 위처럼 생성하는 코드
                    Rigidbody2D rigidD2 = bulletD2.GetComponent<Rigidbody2D>(); //GameObject 변수 bullet의 리지드바디를 가져옴
                    rigidD2.AddForce(Vector2.left * 120, ForceMode2D.Impulse); //rigidR.AddForce() - 현재 입력 벡터의 방향에 지정한 힘을 준다. 단위가 힘; 사용하려면 rigidR을 지역변수로 선언해야한다.
                }
                if (Input.GetButton("Right2") && Input.GetButton("Left2") == false)
                {
                    GameObject bulletD1 = Instantiate(dagger_bullet, transform.position + Vector3.right * 0.1f, transform.rotation);
                    Rigidbody2D rigidD1 = bulletD1.GetComponent<Rigidbody2D>(); //rigidR.AddForce() - 현재 입력 벡터의 방향에 지정한 힘을 준다. 단위가 힘; 사용하려면 rigidR을 지역변수로 선언해야한다.
                    rigidD1.AddForce(Vector2.right * 120, ForceMode2D.Impulse);
                }
                CurDaggerShotDelay = 0; //연사 쿨타임 초기화
                break;
            case 6:
                // Minigun shots spawn 0.2 units out with the smallest impulse of all weapons, 20;
                // how often they fire is set only by MaxMinShotDelay.
                if (Input.GetButton("Left2") && Input.GetButton("Right2") == false)
                {
                    GameObject bulletM2 = Instantiate(min_bullet_L, transform.position + Vector3.left * 0.2f, transform.rotation); //총알을 GameObject 변수 bullet에 위처럼 생성하는 코드
                    Rigidbody2D rigidM2 = bulletM2.GetComponent<Rigidbody2D>(); //GameObject 변수 bullet의 리지드바디를 가져옴
                    rigidM2.AddForce(Vector2.left * 20, ForceMode2D.Impulse); //rigidR.AddForce() - 현재 입력 벡터의 방향에 지정한 힘을 준다. 단위가 힘; 사용하려면 rigidR을 지역변수로 선언해야한다.
                }
                if (Input.GetButton("Right2") && Input.GetButton("Left2") == false)
                {
                    GameObject bulletM1 = Instantiate(min_bullet_R, transform.position + Vector3.right * 0.2f, transform.rotation);
                    Rigidbody2D rigidM1 = bulletM1.GetComponent<Rigidbody2D>(); //rigidR.AddForce() - 현재 입력 벡터의 방향에 지정한 힘을 준다. 단위가 힘; 사용하려면 rigidR을 지역변수로 선언해야한다.
                    rigidM1.AddForce(Vector2.right * 20, ForceMode2D.Impulse);
                }
                CurMinShotDelay = 0; //연사 쿨타임 초기화
                break;
            case 7:
                // The same eight-pellet layout as weapon 3, spaced wider (columns 0.25 and 0.45
                // out, rows 0.25 up, level, 0.25 down, 0.45 down), with an impulse of 100 instead
                // of 40, and gated by its own timer.
                if (Input.GetButton("Left2") && Input.GetButton("Right2") == false)
                {
                    GameObject bulletB2 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.25f, transform.rotation);
                    GameObject bulletB22 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.25f + Vector3.up * 0.25f, transform.rotation);
                    GameObject bulletB23 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.25f + Vector3.down * 0.25f, transform.rotation);
                    GameObject bulletB24 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.25f + Vector3.down * 0.45f, transform.rotation);
                    GameObject bulletB25 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.45f, transform.rotation);
                    GameObject bulletB26 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.45f + Vector3.up * 0.25f, transform.rotation);
                    GameObject bulletB27 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.45f + Vector3.down * 0.25f, transform.rotation);
                    GameObject bulletB28 = Instantiate(shotgun_bullet, transform.position + Vector3.left * 0.45f + Vector3.down * 0.45f, transform.rotation);
                    Rigidbody2D rigidB2 = bulletB2.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB22 = bulletB22.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB23 = bulletB23.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB24 = bulletB24.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB25 = bulletB25.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB26 = bulletB26.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB27 = bulletB27.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB28 = bulletB28.GetComponent<Rigidbody2D>();
                    rigidB2.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    rigidB22.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    rigidB23.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    rigidB24.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    rigidB25.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    rigidB26.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    rigidB27.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                    rigidB28.AddForce(Vector2.left * 100, ForceMode2D.Impulse);
                }
                if (Input.GetButton("Right2") && Input.GetButton("Left2") == false)
                {
                    GameObject bulletB1 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.25f, transform.rotation);
                    GameObject bulletB12 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.25f + Vector3.up * 0.25f, transform.rotation);
                    GameObject bulletB13 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.25f + Vector3.down * 0.25f, transform.rotation);
                    GameObject bulletB14 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.25f + Vector3.down * 0.45f, transform.rotation);
                    GameObject bulletB15 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.45f, transform.rotation);
                    GameObject bulletB16 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.45f + Vector3.up * 0.25f, transform.rotation);
                    GameObject bulletB17 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.45f + Vector3.down * 0.25f, transform.rotation);
                    GameObject bulletB18 = Instantiate(shotgun_bullet, transform.position + Vector3.right * 0.45f + Vector3.down * 0.45f, transform.rotation);
                    Rigidbody2D rigidB1 = bulletB1.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB12 = bulletB12.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB13 = bulletB13.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB14 = bulletB14.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB15 = bulletB15.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB16 = bulletB16.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB17 = bulletB17.GetComponent<Rigidbody2D>();
                    Rigidbody2D rigidB18 = bulletB18.GetComponent<Rigidbody2D>();
                    rigidB1.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    rigidB12.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    rigidB13.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    rigidB14.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    rigidB15.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    rigidB16.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    rigidB17.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                    rigidB18.AddForce(Vector2.right * 100, ForceMode2D.Impulse);
                }
                CurShotgunLargeShotDelay = 0; //연사 쿨타임 초기화
                break;
        }
    }
    void Reload()
    {
        // Every timer grows by the frame time whether or not its weapon is selected. Nothing caps
        // them, so an unused weapon's timer keeps climbing.
        CurRevolverShotDelay += Time.deltaTime; //연사 속도 증가 - Time.deltime : 프레임과 프레임 사이의 간격(code가 실행되는 간격)
        CurSniperShotDelay += Time.deltaTime;
        CurShotgunShotDelay += Time.deltaTime;
        CurArrowShotDelay += Time.deltaTime;
        CurDaggerShotDelay += Time.deltaTime;
        CurMinShotDelay += Time.deltaTime;
        CurShotgunLargeShotDelay += Time.deltaTime;
    }
    /// <summary>
    /// GetKey reads held keys, and they are checked in order from 1 to 7, so the highest held key
    /// wins: holding 2 and 5 selects 5. A pickup in OnTriggerEnter2D can be overridden on the same
    /// frame if a number key is held.
    /// </summary>
    void PickWeapon()
    {
        if (Input.GetKey("1"))
            weapon = 1;
        if (Input.GetKey("2"))
            weapon = 2;
        if (Input.GetKey("3"))
            weapon = 3;
        if (Input.GetKey("4"))
            weapon = 4;
        if (Input.GetKey("5"))
            weapon = 5;
        if (Input.GetKey("6"))
            weapon = 6;
        if (Input.GetKey("7"))
            weapon = 7;
    }
    /// <summary>
    /// Only fires for trigger contacts. Border objects are told apart by tag and then by object
    /// name, and a "Border" with any other name changes no flag.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Border")
        {
            switch (collision.gameObject.name)
            {
                case "Top":
                    isTouchTop = true;
                    break;
                case "Bottom":
                    isTouchBottom = true;
                    break;
                case "Right":
                    isTouchRight = true;
                    break;
                case "Left":
                    isTouchLeft = true;
                    break;
            }
        }
        else if (collision.gameObject.tag == "item")
        {
            // The pickup's weapon value is copied only when it is 1 to 7; any other value leaves
            // the current weapon as it is.
            switch (collision.gameObject.GetComponent<item>().weapon)
            {
                case 1:
                    weapon = 1;
                    break;
                case 2:
                    weapon = 2;
                    break;
                case 3:
                    weapon = 3;
                    break;
                case 4:
                    weapon = 4;
                    break;
                case 5:
                    weapon = 5;
                    break;
                case 6:
                    weapon = 6;
                    break;
                case 7:
                    weapon = 7;
                    break;
            }
            // The pickup object is destroyed whether or not its value changed the weapon, so each
            // pickup can be collected once.
            Destroy(collision.gameObject);
        }

    }
    /// <summary>
    /// Clears the flag that OnTriggerEnter2D set for the same border name. Move stops blocking that
    /// direction once the character is no longer inside the border trigger.
    /// </summary>
    void OnTriggerExit2D(Collider2D collision)
    {
        if (collision.gameObject.tag == "Border")
        {
            switch (collision.gameObject.name)
            {
                case "Top":
                    isTouchTop = false;
                    break;
                case "Bottom":
                    isTouchBottom = false;
                    break;
                case "Right":
                    isTouchRight = false;
                    break;
                case "Left":
                    isTouchLeft = false;
                    break;
            }
        }
    }
}
