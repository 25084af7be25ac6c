/*
 * Moves one obstacle along a polyline of waypoints up to an absolute simulation time, so instances
 * given the same path data and the same times end with the same position and rotation. Sim takes
 * the time since its last call and spends it in a loop. Each pass either counts down a pause at a
 * waypoint, runs the arrival handling for the waypoint the obstacle sits exactly on (pause, leg
 * rotation, easing, next index), or moves toward the current target at constant or eased speed.
 * Index, pause, rotation and ease state persist between calls. GetNextIndex also flips
 * followDirection on ping-pong paths. The constructors and ResetTo place the obstacle on point 0
 * and replay with Sim, and Recover copies another instance's progress.
 */
using System;
using System.Collections.Generic;
using Microsoft.Xna.Framework;

namespace Shared.Golf
{
    public class DynamicObstaclePathSim
    {
        /// <summary>
        /// Waypoint the obstacle is heading to. During a pause it already holds the next target,
        /// because the arrival handling advances it before the pause time is spent.
        /// </summary>
        private int m_currentIndex;

        /// <summary>
        /// Compared with exact float equality in IsTotalOnPoint, so movement code must assign the
        /// waypoint's vector on arrival rather than approach it.
        /// </summary>
        private Vector2 m_currentPos;

        /// <summary>
        /// False when the path has no points or a Once path has reached its end. Sim then returns
        /// at once.
        /// </summary>
        private bool m_isActive;

        /// <summary>
        /// Seconds of pause left at the waypoint just reached. While it is above zero, time goes to
        /// the pause and not to movement.
        /// </summary>
        private float m_pauseCountdown;

        /// <summary>
        /// Degrees per second of rotation during a pause. It is non-zero only while a pause
        /// rotation is running, and CurrentRotationSpeed and AngularVelocity prefer it over the leg
        /// speed.
        /// </summary>
        private float m_pauseRotateSpeed;
        /// <summary>
        /// Angle the rotation is set to when the pause ends.
        /// </summary>
        private float m_pauseRotateFinalVal;
        private float m_pauseRotateDelayCountdown;  //暂停前开始转的计时器
        /// <summary>
        /// When set, the final pause angle is reduced modulo 360, both at pause end and as the
        /// starting angle of the next leg.
        /// </summary>
        private bool m_pauseRotateLimit;

        /// <summary>
        /// Degrees. Independent rotation adds or subtracts 360 at most once per Sim call.
        /// </summary>
        private float m_rotation;
        /// <summary>
        /// Either the constant independentRotationSpeed or the leg speed computed at key points
        /// from rotateInfo.
        /// </summary>
        private float m_currentRotationSpeed;
        /// <summary>
        /// When true, rotateInfo leg rotation and gradual pause rotation are skipped, and rotation
        /// comes from independentRotationSpeed.
        /// </summary>
        private bool m_isIndependentRotation;

        /// <summary>
        /// Non-null only while an ease is in progress. IsEasing tests it.
        /// </summary>
        private SceneDataWaypointEaseInfo m_currentEaseInfo;
        private int m_currentEaseInfoIndex;
        /// <summary>
        /// For an ease-in, seconds of normal-speed travel left before deceleration starts.
        /// </summary>
        private float m_easeCountdown;
        private float m_easeSpeed;
        /// <summary>
        /// Seconds of accelerated or decelerated travel left. StartEase sets it to info.easeTime.
        /// </summary>
        private float m_easedTimeLeft;
        /// <summary>
        /// True means the ease starts at moveSpeed and slows by the ease acceleration. False means
        /// it starts from rest and speeds up.
        /// </summary>
        private bool m_isEaseIn;

        /// <summary>
        /// Leg rotation speed scaled by StartEase to the ease's average speed.
        /// </summary>
        private float m_easeRotationSpeed;

        /// <summary>
        /// Absolute time reached by the last Sim. Later calls consume only the positive difference
        /// from it.
        /// </summary>
        private float m_totalSimTime;

        public SceneDataWaypoints pathData;

        public Obstacle obstacle;
        public List<Obstacle> surfaces;

        public DOFollowType followType;

        public DOFollowDirection followDirection;

        /// <summary>
        /// Path units per second. Zero disables movement, and CommonMove divides by it.
        /// </summary>
        public float moveSpeed;

        public bool IsActive => m_isActive;

        public Vector2 CurrentPos => m_currentPos;

        public int CurrentIndex => m_currentIndex;

        public float CurrentPauseCountdown => m_pauseCountdown;
        public float CurrentRotation => m_rotation;

        /// <summary>
        /// Adds 360 once to a negative angle, e.g. -90 becomes 270.
        /// </summary>
        public float CurrentRotationPositive
        {
            get
            {
                if(m_rotation < 0)
                {
                    return m_rotation + 360;
                }
                return m_rotation;
            }
        }

        public float CurrentRotationSpeed
        {
            get
            {
                if(m_pauseRotateSpeed != 0)
                    return m_pauseRotateSpeed;
                return m_currentRotationSpeed;
            }
        }

        public float CurrentRotationSpeedWithoutPause => m_currentRotationSpeed;

        public bool IsEasing => m_currentEaseInfo != null;

        public int EaseInfoIndex => m_currentEaseInfoIndex;
        public float EaseCountDown => m_easeCountdown;
        public float EaseSpeed => m_easeSpeed;
        public float EaseTimeLeft => m_easedTimeLeft;
        public bool IsEaseIn => m_isEaseIn;

        public float TotalSimSecond => m_totalSimTime;

        public float PauseRotationSpeed => m_pauseRotateSpeed;
        public float PauseRotationFinalVal => m_pauseRotateFinalVal;

        public float PauseRotationDelayCountDown => m_pauseRotateDelayCountdown;

        public bool PauseRotationLimit => m_pauseRotateLimit;

        /// <summary>
        /// Picks the first usable shape in this order: polygon with points, circle with non-zero
        /// radius, box with non-zero size. Returns null if none qualifies.
        /// </summary>
        public SceneDataCollider SceneCollider
        {
            get
            {
                if (pathData.polygonTarget != null && pathData.polygonTarget.m_points != null && pathData.polygonTarget.m_points.Count > 0)
                {
                    return pathData.polygonTarget;
                }
                if(pathData.circleTarget != null && pathData.circleTarget.m_radius != 0)
                {
                    return pathData.circleTarget;
                }

                if (pathData.boxTarget != null && pathData.boxTarget.m_size != null && pathData.boxTarget.m_size.Vector != Vector2.Zero)
                {
                    return pathData.boxTarget;
                }

                return null;
            }
        }   

        public DynamicObstaclePathSim(SceneDataWaypoints pathData)
        {
            this.pathData = pathData;
            moveSpeed = pathData.speed;
            // Enum.Parse matches moveType against member names case-sensitively and throws if
            // nothing matches.
            followType = (DOFollowType)Enum.Parse(typeof(DOFollowType), pathData.moveType);
            followDirection = DOFollowDirection.Forward;
            m_totalSimTime = 0;
            if (pathData == null || pathData.linePoints == null || pathData.linePoints.Count == 0)
            {
                m_isActive = false;
            }
            else
            {
                m_isActive = true;
                // Starts exactly on point 0 with index 0, so the first Sim pass runs point 0's
                // arrival handling (pause, rotation, easing) before any movement.
                m_currentPos = new Vector2(pathData.linePoints[0].x, pathData.linePoints[0].y);
                // A non-zero independentRotationSpeed switches rotation to a constant spin for the
                // whole life of the sim.
                if (pathData.independentRotationSpeed != 0)
                {
                    m_isIndependentRotation = true;
                    m_currentRotationSpeed = pathData.independentRotationSpeed;
                }
            }
        }

        public DynamicObstaclePathSim(SceneDataWaypoints pathData, float initTime) : this(pathData)
        {
            // Replays from time 0 to initTime with no loop cap, so the obstacle starts where it
            // would be after initTime seconds.
            Sim(initTime, int.MaxValue);
        }

        //重置模拟器，他就是对象池啦
        public void Recover(DynamicObstaclePathSim sim)
        {
            //不能直接赋值，因为怕这个path模拟器后面还要用、疑点坑，先这样吧
            m_currentPos = sim.CurrentPos;
            // Copies position, target index, direction, pause and rotation state, the obstacle
            // references and the total time from sim. The next Sim call then continues from sim's
            // progress. The active flag, independent-rotation flag and ease state of this instance
            // are not touched.
            m_currentIndex = sim.CurrentIndex;
            moveSpeed = sim.moveSpeed;
            followType = sim.followType;
            followDirection = sim.followDirection;
            m_pauseCountdown = sim.CurrentPauseCountdown;
            m_rotation = sim.CurrentRotation;
            m_currentRotationSpeed = sim.CurrentRotationSpeedWithoutPause;
            obstacle = sim.obstacle;
            surfaces = sim.surfaces;
            m_pauseRotateSpeed = sim.PauseRotationSpeed;
            m_pauseRotateFinalVal = sim.PauseRotationFinalVal;
            m_pauseRotateDelayCountdown = sim.PauseRotationDelayCountDown;
            m_pauseRotateLimit = sim.PauseRotationLimit;
            m_totalSimTime = sim.TotalSimSecond;
        }

        /// <summary>
        /// Sim ignores times not later than m_totalSimTime, so going back to an earlier time means
        /// zeroing progress here and replaying from 0 to simTime.
        /// </summary>
        public void ResetTo(float simTime, Obstacle obstacle, List<Obstacle> surfaces)
        {
            //不能直接赋值，因为怕这个path模拟器后面还要用、疑点坑，先这样吧
            m_currentIndex = 0;
            m_pauseCountdown = 0;
            m_rotation = 0;
            m_currentRotationSpeed = 0;
            m_pauseRotateSpeed = 0;
            m_pauseRotateFinalVal = 0;
            m_pauseRotateDelayCountdown = 0;
            m_totalSimTime = 0;
            m_pauseRotateLimit = false;
            m_currentEaseInfo = null;
            m_easeCountdown = 0;
            m_easedTimeLeft = 0;
            this.obstacle = obstacle;
            this.surfaces = surfaces;
            moveSpeed = pathData.speed;
            followType = (DOFollowType)Enum.Parse(typeof(DOFollowType), pathData.moveType);
            followDirection = DOFollowDirection.Forward;
            if (pathData == null || pathData.linePoints == null || pathData.linePoints.Count == 0)
            {
                m_isActive = false;
            }
            else
            {
                m_isActive = true;
                m_currentPos = new Vector2(pathData.linePoints[0].x, pathData.linePoints[0].y);
                if (pathData.independentRotationSpeed != 0)
                {
                    m_isIndependentRotation = true;
                    m_currentRotationSpeed = pathData.independentRotationSpeed;
                }
            }
            Sim(simTime, int.MaxValue);
        }

        /// <summary>
        /// simTime is absolute, not a step. loopMaxCount caps the passes per call. m_totalSimTime
        /// is advanced before the loop, so time still unspent when the cap is hit is not carried
        /// into the next call.
        /// </summary>
        public void Sim(float simTime, int loopMaxCount = 500)
        {
            if (!m_isActive) return;

            var delta = simTime - m_totalSimTime;
            // Repeated or earlier times do nothing.
            if (delta <= 0)
                return;
            else
                m_totalSimTime = simTime;

            if (m_isIndependentRotation)
            {
                // Applied for the whole delta before movement, even when the path cannot move.
                // Example: speed 90, delta 5 gives +450, which becomes 90 after one subtraction.
                m_rotation = m_rotation + delta * m_currentRotationSpeed;
                if (m_rotation > 360)
                {
                    m_rotation -= 360;
                }
                else if (m_rotation < -360)
                {
                    m_rotation += 360;
                }
            }

            // One-point or zero-speed paths stop here, which also keeps CommonMove from dividing
            // by a zero speed.
            if (moveSpeed == 0 || pathData.linePoints.Count <= 1)
            {
                return;
            }

            int loopCount = 0;
            // Each pass spends part of delta in one branch. The loop ends when delta reaches zero,
            // the cap is reached or a Once path finishes.
            while (delta > 0 && loopCount < loopMaxCount)
            {
                loopCount++;

                m_currentIndex = Math.Clamp(m_currentIndex, 0, pathData.linePoints.Count - 1);
                if (m_pauseCountdown > 0)
                {
                    // Pause fully covered: the leftover time flows into movement on the next pass,
                    // and the rotation is set to the final angle.
                    if (delta >= m_pauseCountdown)
                    {
                        delta -= m_pauseCountdown;
                        m_pauseCountdown = 0;
                        if (m_pauseRotateSpeed != 0)
                        {
                            m_pauseRotateSpeed = 0;
                            m_rotation = m_pauseRotateFinalVal;
                            if (m_pauseRotateLimit)
                            {
                                m_rotation = m_rotation % 360;
                            }
                        }
                    }
                    else
                    {
                        m_pauseCountdown -= delta;
                        // Partial pause: rotation begins only after the delay runs out. Example:
                        // pause 4 s, delay 1 s, speed 10°/s, delta 3 leaves 1 s of pause and turns
                        // 2 s × 10 = 20°, capped at the final angle in the direction of rotation.
                        if (!m_isIndependentRotation && m_pauseRotateSpeed != 0)
                        {
                            if (delta >= m_pauseRotateDelayCountdown)
                            {
                                float timeLeft = delta - m_pauseRotateDelayCountdown;
                                m_pauseRotateDelayCountdown = 0;
                                m_rotation = m_rotation + timeLeft * m_pauseRotateSpeed;
                                if (m_pauseRotateSpeed > 0 && m_rotation > m_pauseRotateFinalVal)
                                {
                                    m_rotation = m_pauseRotateFinalVal;
                                }
                                else if (m_pauseRotateSpeed < 0 && m_rotation < m_pauseRotateFinalVal)
                                {
                                    m_rotation = m_pauseRotateFinalVal;
                                }
                            }
                            else
                            {
                                m_pauseRotateDelayCountdown -= delta;
                            }
                        }
                        // The pause absorbs all remaining time in this call.
                        delta = 0;
                    }
                }
                else if (IsTotalOnPoint(m_currentIndex) )
                {
                    //处理暂停
                    m_pauseCountdown = 0;  //注意，这里不能使用timeLeft，因为上一帧结束时可能没触发pauseRotate
                    bool needPauseRotate = false;//当前pause是否处理了pauseRotate
                    // Arrival at m_currentIndex. pauseInfo entries are (x = point index, y =
                    // seconds), and a later matching entry overrides an earlier one.
                    foreach (var p in pathData.pauseInfo)
                    {
                        if (p.x == m_currentIndex)
                        {
                            m_pauseCountdown = p.y;
                            if(pathData.pauseRotateInfo != null)
                            {
                                // The first pauseRotateInfo entry for this point (y = target
                                // angle) enables pause rotation. The delay and the explicit speed
                                // are looked up by point index in pauseRotateDelay and
                                // pauseRotateSpeed, where the last match wins.
                                foreach (var rotateInfo in pathData.pauseRotateInfo)
                                {
                                    if(rotateInfo.x == m_currentIndex)
                                    {
                                        m_pauseRotateDelayCountdown = 0;
                                        if(pathData.pauseRotateDelay != null && pathData.pauseRotateDelay.Count > 0)
                                        {
                                            foreach(var rotateDelay in pathData.pauseRotateDelay)
                                            {
                                                if(rotateDelay.x == m_currentIndex)
                                                {
                                                    m_pauseRotateDelayCountdown = rotateDelay.y;
                                                }
                                            }
                                        }
                                        m_pauseRotateSpeed = 0;
                                        if (pathData.pauseRotateSpeed != null && pathData.pauseRotateSpeed.Count > 0)
                                        {
                                            foreach (var rotateSpeed in pathData.pauseRotateSpeed)
                                            {
                                                if (rotateSpeed.x == m_currentIndex)
                                                {
                                                    m_pauseRotateSpeed = rotateSpeed.y;
                                                }
                                            }
                                        }
                                        if(m_pauseRotateSpeed == 0)
                                        {
                                            // With no explicit speed, the angle gap is spread over
                                            // the pause time after the delay. Example: rotation
                                            // 30, target 90, pause 4 s, delay 1 s gives 60 / 3 =
                                            // 20°/s.
                                            m_pauseRotateSpeed = (rotateInfo.y - m_rotation) / (m_pauseCountdown - m_pauseRotateDelayCountdown);
                                        }
                                        m_pauseRotateLimit = false;
                                        if(pathData.pauseRotateLimit != null && pathData.pauseRotateLimit.Count > 0)
                                        {
                                            foreach(var indexLimit in pathData.pauseRotateLimit)
                                            {
                                                if(indexLimit == m_currentIndex)
                                                {
                                                    m_pauseRotateLimit = true;
                                                }
                                            }
                                        }
                                        m_pauseRotateFinalVal = rotateInfo.y;
                                        needPauseRotate = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // At a key point the rotation is set to this point's rotateInfo angle. A leg
                    // speed is then derived toward the neighbouring rotateInfo entry in the travel
                    // direction, so entries must be ordered along the path.
                    if (!m_isIndependentRotation && IsKeyPoint(m_currentIndex))
                    {
                        for(int i = 0; i < pathData.rotateInfo.Count; i++)
                        {
                            SceneDataVector2 rotateInfo = pathData.rotateInfo[i];
                            if(rotateInfo.x == m_currentIndex)
                            {
                                int nextIndex = -1;
                                float nextRotation = 0f;//表示本点到下一点过程中预计旋转至多少度
                                m_currentRotationSpeed = 0.0f;
                                m_rotation = rotateInfo.y;//预计强制设置为本点的旋转角度
                                float lastVal = rotateInfo.y;//表示这一点原本要旋转到的角度，如果有暂停旋转，应该使用暂停旋转之后要到的角度，这一值最后用于计算当前旋转
                                if (needPauseRotate)
                                {
                                    lastVal = m_pauseRotateFinalVal;
                                    if (m_pauseRotateLimit)
                                    {
                                        lastVal = m_pauseRotateFinalVal % 360;
                                    }
                                }
                                // At a ping-pong end GetNextIndex flips followDirection on the
                                // first call. Later calls at the same point return the same index,
                                // so calling it repeatedly here is consistent.
                                if (GetNextIndex(m_currentIndex) > m_currentIndex && i + 1 < pathData.rotateInfo.Count)
                                {
                                    nextIndex = (int)pathData.rotateInfo[i + 1].x;
                                    nextRotation = pathData.rotateInfo[i + 1].y;
                                }
                                else if (GetNextIndex(m_currentIndex) < m_currentIndex && i - 1 >= 0)
                                {
                                    nextIndex = (int)pathData.rotateInfo[i - 1].x;
                                    nextRotation = pathData.rotateInfo[i - 1].y;
                                }
                                if (nextIndex >= 0 && m_currentIndex != nextIndex
                                    && nextIndex < pathData.linePoints.Count
                                    && nextRotation != lastVal)
                                {
                                    int fromIndex = m_currentIndex < nextIndex ? m_currentIndex : nextIndex;
                                    int toIndex = m_currentIndex < nextIndex ? nextIndex : m_currentIndex;
                                    float distance = 0;
                                    for (int j = fromIndex; j < toIndex; j++)
                                    {
                                        distance += Vector2.Distance(pathData.linePoints[j].Vector, pathData.linePoints[j + 1].Vector);
                                    }
                                    // Time to cover the polyline between the two key points at
                                    // moveSpeed. Example: 100 units at speed 10 takes 10 s, so
                                    // turning from 0 to 90 gives 9°/s.
                                    float useTime = distance / moveSpeed;
                                    m_currentRotationSpeed = (nextRotation - lastVal) / useTime;
                                }
                            }
                        }
                    }

                    //检测Ease
                    for (int i = 0; i < pathData.easeInfo.Count; i++)
                    {
                        // Each easeInfo spans frontIndex to index. Reaching frontIndex in its
                        // isFirst direction starts an ease-in, and reaching index in the other
                        // sense starts an ease-out. A later match overrides an earlier one.
                        SceneDataWaypointEaseInfo info = pathData.easeInfo[i];
                        if(info.frontIndex == m_currentIndex)
                        {
                            if((GetNextIndex(m_currentIndex) > m_currentIndex && info.isFirst)
                                || (GetNextIndex(m_currentIndex) < m_currentIndex && !info.isFirst))
                            {
                                m_currentEaseInfoIndex = i;
                                // StartEase reads m_currentRotationSpeed, so the key-point block
                                // above must run first for the eased rotation to follow the new
                                // leg.
                                StartEase(true, info);
                            }
                        }
                        if (info.index == m_currentIndex)
                        {
                            if((GetNextIndex(m_currentIndex) > m_currentIndex && !info.isFirst)
                                || (GetNextIndex(m_currentIndex) < m_currentIndex && info.isFirst))
                            {
                                m_currentEaseInfoIndex = i;
                                StartEase(false, info);
                            }
                        }
                    }

                    //到达终点就停下
                    if (IsEndPoint(m_currentIndex))
                    {
                        // Only Once paths end. Marking the sim inactive makes every later Sim call
                        // return immediately.
                        m_isActive = false;
                        break;
                    }

                    //换段走
                    m_currentIndex = GetNextIndex(m_currentIndex);
                }
                else
                {
                    // A Loop path heading back to point 0 jumps there instead of travelling the
                    // closing segment. The next pass then finds it on point 0 and runs that
                    // point's arrival handling.
                    if (followType == DOFollowType.Loop && m_currentIndex == 0)
                    {
                        m_currentPos = pathData.linePoints[0].Vector;
                    }
                    //正常走路
                    if (IsEasing)
                    {
                        if (m_easeCountdown > 0)
                        {
                            // An ease-in first travels at normal speed for the countdown.
                            // CommonMove may return less than useTime if it reaches the target
                            // point earlier.
                            var useTime = 0f;
                            if (delta > m_easeCountdown)
                            {
                                useTime += m_easeCountdown;
                            }
                            else
                            {
                                useTime += delta;
                            }
                            var move = CommonMove(ref useTime);
                            //可能导致死循环，增加容错
                            if (move == 0)
                            {
                                OLog.Log("[DynamicObstaclePathSim] the useTime is 0 in easing common move, the deltaTime is " + delta + ", the count down is " + m_easeCountdown);
                            }
                            delta -= move;
                            m_easeCountdown -= move;
                        }
                        else
                        {
                            // Countdown done or ease-out: all remaining delta goes to the eased
                            // motion.
                            EaseMove(ref delta);
                        }
                    }
                    else
                    {
                        CommonMove(ref delta);
                    }
                }
            }
            if (loopCount >= loopMaxCount && delta > 0)
            {
                OLog.LogWarning("DynamicObstaclePathSim loop count is too large, Please take a look! loopCount=" + loopCount);
            }
        }

        /// <summary>
        /// Eased motion with constant acceleration toward the current target, spilling over later
        /// waypoints.
        /// </summary>
        private void EaseMove(ref float deltaTime)
        {
            var toPos = pathData.linePoints[m_currentIndex].Vector;
            var distance = Vector2.Distance(m_currentPos, toPos);
            if (deltaTime >= m_easedTimeLeft)
            {
                // Remaining ease covered: spends only m_easedTimeLeft and places the obstacle at
                // the ease's end point. The rest of deltaTime is left for the next pass.
                deltaTime = deltaTime - m_easedTimeLeft;
                //快结束了
                if (m_isEaseIn)
                {
                    m_currentIndex = m_currentEaseInfo.index;
                    m_currentPos = pathData.linePoints[m_currentIndex].Vector;
                }
                else
                {
                    m_currentIndex = m_currentEaseInfo.frontIndex;
                    m_currentPos = m_currentEaseInfo.easeInfo.Vector;
                }
                if (!m_isIndependentRotation && m_currentRotationSpeed != 0f)
                {
                    // Eased rotation is added only while a leg rotation speed is active.
                    m_rotation = m_rotation + m_easeRotationSpeed * m_easedTimeLeft;
                }
                m_currentEaseInfo = null;
                return;
            }

            if (!m_isIndependentRotation && m_currentRotationSpeed != 0f)
            {
                m_rotation = m_rotation + deltaTime * m_easeRotationSpeed;
            }

            var moveDir = Vector2.Normalize(toPos - m_currentPos); //这里就是不想改这里，切换之前点使用距离判定，virtual向量那边效果不一样，先这样吧
            var acceleration = m_isEaseIn ? -m_currentEaseInfo.acceleration : m_currentEaseInfo.acceleration;
            var v0 = m_isEaseIn ? moveSpeed : 0;
            var usedTime = m_currentEaseInfo.easeTime - m_easedTimeLeft;
            // Distance = (v0 + a·t_used)·dt + a·dt²/2. Example: ease-in with moveSpeed 10 and
            // acceleration 2 (negated to -2), t_used 1, dt 0.5 gives 8 × 0.5 − 0.25 = 3.75.
            var moveDisV = (v0 + acceleration * usedTime) * deltaTime + acceleration * deltaTime * deltaTime / 2;
            // Excess distance carries over into following segments through GetNextIndex. Waypoints
            // crossed here skip the arrival handling in Sim.
            while (moveDisV >= distance)
            {
                moveDisV = moveDisV - distance;
                distance = 0;
                m_currentPos = pathData.linePoints[m_currentIndex].Vector;
                m_currentIndex = GetNextIndex(m_currentIndex);
                toPos = pathData.linePoints[m_currentIndex].Vector;
                distance = Vector2.Distance(m_currentPos, toPos);
                moveDir = Vector2.Normalize(toPos - m_currentPos);
            }

            m_currentPos = m_currentPos + moveDir * moveDisV;

            // An ease never leaves time unspent in this branch.
            m_easedTimeLeft -= deltaTime;
            deltaTime = 0;
        }

        /// <summary>
        /// Constant-speed move toward the current target. It returns the seconds used and leaves
        /// the rest in deltaTime.
        /// </summary>
        private float CommonMove(ref float deltaTime)
        {
            var toPos = pathData.linePoints[m_currentIndex].Vector;
            // Example: distance 5 at speed 2 gives 2.5 s. With deltaTime 4 the target is reached
            // and 1.5 s is left.
            var maxTime = Vector2.Distance(m_currentPos, toPos) / moveSpeed;
            if (deltaTime >= maxTime)
            {
                deltaTime = deltaTime - maxTime;
                // Exact assignment lets IsTotalOnPoint recognise the arrival on the next pass.
                m_currentPos = toPos;
                if (!m_isIndependentRotation && m_currentRotationSpeed != 0f)
                {
                    m_rotation = m_rotation + maxTime * m_currentRotationSpeed;
                }

                return maxTime;
            }
            else
            {
                if (!m_isIndependentRotation && m_currentRotationSpeed != 0f)
                {
                    m_rotation = m_rotation + deltaTime * m_currentRotationSpeed;
                }
                var moveDir = Vector2.Normalize(toPos - m_currentPos);
                m_currentPos = m_currentPos + moveDir * moveSpeed * deltaTime;

                var usedTime = 0f +  deltaTime;
                if (usedTime == 0f)
                    OLog.Log("[DynamicObstaclePathSim]usedTime is 0 when Common move, the DeltaTime is " + deltaTime);
                deltaTime = 0;

                return usedTime;
            }
        }

        /// <summary>
        /// Zero while paused or stationary. Otherwise it points at the current target with
        /// magnitude moveSpeed, even during an ease.
        /// </summary>
        public Vector2 LinearVelocity
        {
            get
            {
                if (m_pauseCountdown != 0 || moveSpeed == 0 || pathData.linePoints.Count <= 1 || pathData.linePoints[m_currentIndex].Vector == m_currentPos)
                {
                    return Vector2.Zero;
                }
                else
                {
                    var toPos = pathData.linePoints[m_currentIndex].Vector;
                    var moveDir = Vector2.Normalize(toPos - m_currentPos);
                    return moveDir * moveSpeed;
                }
            }
        }

        /// <summary>
        /// The pause speed takes priority. The degree-per-second rate is multiplied by 0.01745329
        /// (π/180).
        /// </summary>
        public float AngularVelocity
        {
            get
            {
                if (m_pauseRotateSpeed != 0)
                {
                    return m_pauseRotateSpeed * 0.01745329f;
                }
                return m_currentRotationSpeed * 0.01745329f;
            }
        }

        /// <summary>
        /// Exact coordinate equality, not a distance tolerance.
        /// </summary>
        private bool IsTotalOnPoint(int pointIndex)
        {
            return m_currentPos.X == pathData.linePoints[pointIndex].x && m_currentPos.Y == pathData.linePoints[pointIndex].y;
        }

        /// <summary>
        /// Only Once paths have an end, at EndIndex for the current direction.
        /// </summary>
        private bool IsEndPoint(int pointIndex)
        {
            switch (followType)
            {
                case DOFollowType.Once:
                    return pointIndex == EndIndex();
                case DOFollowType.Loop:
                    return false;
                case DOFollowType.PingPong:
                    return false;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Start and end swap when followDirection is Backward.
        /// </summary>
        private int StartIndex()
        {
            if (followDirection == DOFollowDirection.Forward)
                return 0;
            return pathData.linePoints.Count - 1;
        }
        private int EndIndex()
        {
            if (followDirection == DOFollowDirection.Backward)
                return 0;
            return pathData.linePoints.Count - 1;
        }

        /// <summary>
        /// Once returns -1 past the end. Loop wraps to StartIndex. PingPong flips followDirection
        /// at the end and returns the neighbour back, e.g. 4 points going forward at index 3 turn
        /// Backward and return 2.
        /// </summary>
        private int GetNextIndex(int currentIndex)
        {
            int nextIndex = -1;
            switch (followType)
            {
                case DOFollowType.Once:
                    {
                        if (followDirection == DOFollowDirection.Forward)
                        {
                            if (currentIndex < EndIndex())
                                nextIndex = currentIndex + 1;
                        }
                        else if (followDirection == DOFollowDirection.Backward)
                        {
                            if (currentIndex > EndIndex())
                                nextIndex = currentIndex - 1;
                        }
                    }
                    break;
                case DOFollowType.Loop:
                    {
                        if (followDirection == DOFollowDirection.Forward)
                        {
                            if (currentIndex < EndIndex())
                                nextIndex = currentIndex + 1;
                            else
                                nextIndex = StartIndex();
                        }
                        else if (followDirection == DOFollowDirection.Backward)
                        {
                            if (currentIndex > EndIndex())
                                nextIndex = currentIndex - 1;
                            else
                                nextIndex = StartIndex();
                        }
                    }
                    break;
                case DOFollowType.PingPong:
                    {
                        if (followDirection == DOFollowDirection.Forward)
                        {
                            if (currentIndex < EndIndex())
                            {
                                nextIndex = currentIndex + 1;
                            }
                            else
                            {
                                followDirection = DOFollowDirection.Backward;
                                nextIndex = currentIndex - 1;
                            }
                        }
                        else if (followDirection == DOFollowDirection.Backward)
                        {
                            if (currentIndex > EndIndex())
                                nextIndex = currentIndex - 1;
                            else
                            {
                                followDirection = DOFollowDirection.Forward;
                                nextIndex = currentIndex + 1;
                            }
                        }
                    }
                    break;
            }
            return nextIndex;
        }

        /// <summary>
        /// Example: 41 points (last index 40, divisible by 20) gives key points 0, 20 and 40. 30
        /// points gives 0, 1, 20 and 29, from (index − 1) % 19 == 0 plus both ends.
        /// </summary>
        public bool IsKeyPoint(int index)
        {
            if (index == 0 || index == pathData.linePoints.Count - 1)
            {
                return true;
            }
            if ((pathData.linePoints.Count - 1) % 20 == 0)
            {
                return (index % 20 == 0 ? true : false);
            }
            else
            {
                return ((index - 1) % 19 == 0);
            }
        }

        /// <summary>
        /// Always resets the eased time and the mode. Only an ease-in gets a normal-speed lead-in
        /// from the frontIndex point to the easeInfo point.
        /// </summary>
        private void StartEase(bool isEaseIn, SceneDataWaypointEaseInfo info)
        {
            m_easedTimeLeft = info.easeTime;
            m_currentEaseInfo = info;

            m_isEaseIn = isEaseIn;
            
            if (isEaseIn)
            {
                m_easeSpeed = moveSpeed;
                var distance = Vector2.Distance(pathData.linePoints[info.frontIndex].Vector, info.easeInfo.Vector);
                m_easeCountdown = distance / moveSpeed;
            }
            else
            {
                m_easeSpeed = 0;
            }

            // Scales the leg rotation rate by the average eased speed over moveSpeed. Example:
            // easeDistance 6 over easeTime 2 is 3 units/s, which with moveSpeed 10 gives 0.3 × the
            // leg rate.
            m_easeRotationSpeed = info.easeDistance / info.easeTime / moveSpeed * m_currentRotationSpeed;
        }
    }
}
